CREATE TABLE IF NOT EXISTS IISConfig (
    virtualname TEXT,
    VirtualDirectory TEXT,
    SqlDatabase TEXT,
    EditionName TEXT
);

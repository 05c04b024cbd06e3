// Stand-in for Dameng's ADO.NET client (not served): only the members DaoImpl_DaMeng calls. It
// hands on to System.Data.SQLite: the connection opens the SQLite file its string names, and each
// statement runs there, so the tables a Dameng schema would hold go into that file.
using System;
using System.Data.SQLite;

namespace Dm
{
    public class DmConnection : IDisposable
    {
        internal readonly SQLiteConnection Connection;

        public DmConnection(string connectionString)
        {
            Connection = new SQLiteConnection("Data Source=" + connectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class DmCommand
    {
        private readonly SQLiteCommand command;

        public DmCommand(string commandText, DmConnection connection)
        {
            command = new SQLiteCommand(commandText, connection.Connection);
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }
    }
}

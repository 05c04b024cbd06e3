/*
 * Creates the user-limit table in a SQLite file and then confirms it exists through that schema's
 * sqlite_master catalog. The column constant is shared: the Dameng variant, ERPV3IITop_98_3 and
 * the SQL Server script in HHIIOrTop_12_8 all build their CREATE TABLE from it, so changing a
 * column here changes every one of them.
 */
using System;
using System.Data.SQLite;

namespace DBUtility
{
    /// <summary>
    /// The shared column list leaves out Orgranismid, so each caller adds it: here and in the
    /// Dameng and ERPV3IITop_98_3 variants it is appended inline, while HHIIOrTop_12_8 adds it
    /// later in Add_UserLimit.
    /// </summary>
    public class DaoImpl_Sqlite
    {
        //用户权限表Belrator_UserLimitNew的列（不含Orgranismid），SQL Server、SQLite与达梦都能执行
        public const string UserLimitNewColumns = @"
	ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
	GPWOO varchar(50) NULL, LMWOO varchar(50) NULL, MachID varchar(50) NULL,
	DateStart varchar(50) NULL, DateEnd varchar(50) NULL, Owner varchar(50) NULL,
	ModifiedDate datetime NULL, ModifiedUser varchar(50) NULL, CreatedDate datetime NULL, CreatedUser varchar(50) NULL,
	Country varchar(50) NULL, FileId int NULL,
	NUMERIC1 decimal(36, 18) NULL, NUMERIC2 decimal(36, 18) NULL, NUMERIC3 decimal(36, 18) NULL, NUMERIC4 decimal(36, 18) NULL, NUMERIC5 decimal(36, 18) NULL,
	VARCHAR1 nvarchar(450) NULL, VARCHAR2 nvarchar(450) NULL, VARCHAR3 nvarchar(450) NULL, VARCHAR4 nvarchar(450) NULL, VARCHAR5 nvarchar(450) NULL,
	Num1 int NULL, Num2 int NULL, Num3 int NULL, Num4 int NULL, Num5 int NULL,
	DateTime1 datetime NULL, DateTime2 datetime NULL, DateTime3 datetime NULL, DateTime4 datetime NULL, DateTime5 datetime NULL,
	Remark1 nchar(10) NULL, Remark2 nchar(10) NULL, Remark3 nchar(10) NULL";

        /// <summary>
        /// 在fileAccess指定的SQLite文件里、nameSpace指定的架构下建用户权限表（已有则不建），返回表是否存在
        /// </summary>
        public static bool createNewDataLimitTable(string fileAccess, string nameSpace)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + fileAccess))
            using (SQLiteCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                // nameSpace is used as the schema part of schema.table; in SQLite that names an
                // attached database, and main is the file opened here.
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS " + nameSpace + ".Belrator_UserLimitNew(" + UserLimitNewColumns + ", Orgranismid int NULL)";
                cmd.ExecuteNonQuery();
                // The same command object is reused, and the query checks the same schema's
                // sqlite_master, so the answer refers to the table just created; the table name
                // goes in as a parameter, while the schema has to stay concatenated.
                cmd.CommandText = "select count(*) from " + nameSpace + ".sqlite_master where type = 'table' and name = @name";
                cmd.Parameters.AddWithValue("@name", "Belrator_UserLimitNew");
                // count(*) is 1 when the table exists, which gives true. An exception from the
                // CREATE propagates instead of returning false.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }
    }
}

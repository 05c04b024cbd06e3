using System;
using System.IO;
using DBUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenraRo.Tests
{
    // A new SQLite file as the account set's database, pointed at as the page points at one.
    static class AccountSet
    {
        public static string UseNew(params string[] tables)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            DbHelperSQL.connectionString = "Data Source=" + file + ";Initial Catalog=ACC01";
            foreach (string table in tables)
            {
                DbHelperSQL.ExecuteSql("create table " + table + " (id int)");
            }
            return file;
        }

        public static bool HasColumn(string table, string column)
        {
            return DbHelperSQL.Query("select * from " + table + " where 1=0").Tables[0].Columns.Contains(column);
        }
    }
}

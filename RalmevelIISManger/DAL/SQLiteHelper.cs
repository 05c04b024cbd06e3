/*
 * Runs statements and queries against a SQLite file, with each call on its own connection. Open
 * prepares that connection by first running the schema script from the application folder.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace RalmevelIISManger.DAL
{
    /// <summary>
    /// IIS管理的SQLite配置库访问类；打开库时按随程序发布的IISConfig.sql建表（已有则不建）
    /// </summary>
    public class SQLiteHelper
    {
        public static int ExecuteSql(string SQLString, string db)
        {
            using (SQLiteConnection conn = Open(db))
            using (SQLiteCommand cmd = new SQLiteCommand(SQLString, conn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataSet Query(string SQLString, string db)
        {
            using (SQLiteConnection conn = Open(db))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(SQLString, conn))
            {
                DataSet ds = new DataSet();
                // Fill creates one DataTable per result set, so a single SELECT lands in
                // Tables[0].
                adapter.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Every connection reruns the whole IISConfig.sql, so the script must be safe to repeat.
        /// The caller's using disposes the returned, already opened connection.
        /// </summary>
        private static SQLiteConnection Open(string db)
        {
            SQLiteConnection conn = new SQLiteConnection("Data Source=" + db);
            conn.Open();
            // The path is built from the application base directory, not the working directory.
            using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IISConfig.sql")), conn))
            {
                cmd.ExecuteNonQuery();
            }
            return conn;
        }
    }
}

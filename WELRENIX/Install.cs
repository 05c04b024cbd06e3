/*
 * Helpers for upgrading the account database: working out ALTER statements for missing columns,
 * running an upgrade script followed by an optional version script, and appending timestamped
 * lines to a log file beside the program. All database work goes through DbHelperSQL and its
 * current connection string.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// 账套数据库升级：生成补列语句、执行升级脚本、写安装日志
    /// </summary>
    public class Install
    {
        public Install()
        { }

        /// <summary>
        /// 表中没有该列时返回补列语句，已有时返回空串；读表的列，表不存在时抛出异常
        /// </summary>
        public string AddTableColumn(string tableName, string columnName, string columnType)
        {
            // where 1=0 returns no rows but the full column set, so each check costs only a schema
            // read. DataColumnCollection.Contains matches names without regard to case, so 'carno'
            // finds CarNo.
            DataTable columns = DbHelperSQL.Query("select * from " + tableName + " where 1=0").Tables[0];
            if (columns.Columns.Contains(columnName))
            {
                return "";
            }
            // Example: WeighData, GoodsName and nvarchar(50) give "alter table WeighData add
            // GoodsName nvarchar(50);" followed by CRLF, so results can simply be concatenated.
            return "alter table " + tableName + " add " + columnName + " " + columnType + ";\r\n";
        }

        /// <summary>
        /// 在账套数据库上执行sql，versionScript为"s"时没有版本脚本，否则随后执行版本脚本
        /// </summary>
        public void Run(string versionScript, string sql)
        {
            if (sql != "")
            {
                DbHelperSQL.ExecuteSql(sql);
            }
            // Only the exact string "s" skips the version script. It runs after sql, so if sql
            // throws the version script never runs.
            if (versionScript != "s")
            {
                DbHelperSQL.ExecuteSql(versionScript);
            }
        }

        /// <summary>
        /// 把键值对追加到以name命名的日志文件
        /// </summary>
        public static void InstallLog(string name, string[] keyvalue)
        {
            StringBuilder log = new StringBuilder(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // Pairs are read two at a time, and an odd trailing key is dropped. Example:
            // {"例外","timeout"} gives the timestamp followed by " 例外:timeout".
            for (int i = 0; i + 1 < keyvalue.Length; i += 2)
            {
                log.Append(" " + keyvalue[i] + ":" + keyvalue[i + 1]);
            }
            // The file is name plus .log in the application base directory. It is created on the
            // first write, and each call adds one line.
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".log"), log.ToString() + Environment.NewLine);
        }
    }
}

/*
 * Runs SQL against the account database through whichever ADO.NET provider the DbProvider app
 * setting names. Every public call goes through Execute, which opens a fresh connection from the
 * static connectionString, runs one command and disposes both, so no connection or transaction
 * lasts beyond a single call. connectionString must be set before any call.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DBUtility
{
    /// <summary>
    /// 账套数据库访问类：连接串由账套页面设置，ADO.NET提供程序取自配置DbProvider
    /// </summary>
    public abstract class DbHelperSQL
    {
        //账套数据库连接字符串
        public static string connectionString = "";

        /// <summary>
        /// 以配置的提供程序创建连接
        /// </summary>
        public static DbConnection CreateConnection(string connString)
        {
            // GetFactory throws when DbProvider is missing or names an unregistered provider; the
            // same factory also builds WELRENIXMain's user-limit connection and the connection
            // CheckDataCount uses.
            DbConnection connection = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["DbProvider"]).CreateConnection();
            connection.ConnectionString = connString;
            return connection;
        }

        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            return Execute(SQLString, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// 在一个事务中执行SQL脚本，返回影响的记录数
        /// </summary>
        public static int ExecuteSqlTran(string SQLString)
        {
            return Execute(SQLString, cmd =>
            {
                // The transaction is begun on the connection Execute has already opened and is
                // assigned to the command before it runs. If ExecuteNonQuery throws, Commit is
                // skipped, so nothing from the script is committed.
                using (cmd.Transaction = cmd.Connection.BeginTransaction())
                {
                    int rows = cmd.ExecuteNonQuery();
                    cmd.Transaction.Commit();
                    return rows;
                }
            });
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object GetSingle(string SQLString)
        {
            return Execute(SQLString, cmd => cmd.ExecuteScalar());
        }

        /// <summary>
        /// 执行查询，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            return Execute(SQLString, cmd =>
            {
                DataSet ds = new DataSet();
                // An empty table is added first so that Load fills Tables[0]; callers such as
                // Install.AddTableColumn read Tables[0] even when the query returns no rows.
                ds.Tables.Add(new DataTable());
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    ds.Tables[0].Load(reader);
                }
                return ds;
            });
        }

        /// <summary>
        /// The action runs before the using blocks close, so whatever it returns must already be
        /// fully read; a reader returned from it would already be closed.
        /// </summary>
        private static T Execute<T>(string SQLString, Func<DbCommand, T> action)
        {
            using (DbConnection connection = CreateConnection(connectionString))
            using (DbCommand cmd = connection.CreateCommand())
            {
                connection.Open();
                cmd.CommandText = SQLString;
                return action(cmd);
            }
        }
    }
}

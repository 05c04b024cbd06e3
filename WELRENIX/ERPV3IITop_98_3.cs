/*
 * Installer that runs the missing-column script on the account database and creates the user-limit
 * table through a connection the caller supplies. Failures in the column step are written to
 * EvreRix.log and returned as false instead of being thrown.
 */
using System;
using System.Data.Common;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// 称重数据版本链的根
    /// </summary>
    class ERPV3IITop_98_3 : InstallerBase
    {
        public ERPV3IITop_98_3()
        {
        }

        /// <summary>
        /// 在账套数据库上执行补列语句，返回是否执行成功；失败写入日志
        /// </summary>
        public bool CheckTableColumnExistAndCreateSQL(string colslist, Initial_SQLTableInstallData InstallData)
        {
            try
            {
                // An empty script, as produced when every column already exists, skips the
                // database call and still counts as success.
                if (colslist != "")
                {
                    DbHelperSQL.ExecuteSql(colslist);
                }
                return true;
            }
            catch (Exception e)
            {
                string[] keyvalue = { "例外", e.Message };
                // Appends a line made of the timestamp and " 例外:" followed by the message to
                // EvreRix.log in the application folder.
                Install.InstallLog("EvreRix", keyvalue);
                return false;
            }
        }

        /// <summary>
        /// 用户权限表不存在时经connection建表
        /// </summary>
        public bool Initial_Belrator_UserLimitNew(DbConnection connection)
        {
            // The using disposes the caller's connection, so callers such as
            // WELRENIXMain.UserLimitConnection must pass a fresh one and not use it again
            // afterwards.
            using (connection)
            {
                connection.Open();
                // The restrictions are catalog, schema, table name and table type, and only the
                // name is fixed, so a table of that name in any schema counts as existing.
                if (connection.GetSchema("Tables", new string[] { null, null, "Belrator_UserLimitNew", null }).Rows.Count == 0)
                {
                    DbCommand cmd = connection.CreateCommand();
                    cmd.CommandText = "CREATE TABLE Belrator_UserLimitNew(" + DaoImpl_Sqlite.UserLimitNewColumns + ", Orgranismid int NULL)";
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
        }
    }
}

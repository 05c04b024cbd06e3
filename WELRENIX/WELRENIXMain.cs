/*
 * Supplies the connection used for user-limit records.
 */
using System.Configuration;
using System.Data.Common;
using DBUtility;

namespace WELRENIX
{
    internal class WELRENIXMain
    {
        /// <summary>
        /// 用户权限记录所走的连接：配置UserLimitConnection指定的库，未设时为账套数据库
        /// </summary>
        public static DbConnection UserLimitConnection
        {
            get
            {
                string connString = ConfigurationManager.AppSettings["UserLimitConnection"];
                // Each read builds a new, unopened connection that the caller owns and must
                // dispose. An empty or absent setting falls back to the account database as it
                // stands at the moment of the read.
                return DbHelperSQL.CreateConnection(string.IsNullOrEmpty(connString) ? DbHelperSQL.connectionString : connString);
            }
        }
    }
}

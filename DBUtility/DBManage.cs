/*
 * Reads the database server's current time by running CURRENT_TIMESTAMP through DbHelperSQL on the
 * account database connection string.
 */
using System;

namespace DBUtility
{
    public class DBManage
    {
        /// <summary>
        /// 取数据库服务器的当前时间
        /// </summary>
        public static DateTime GetDBServerTime()
        {
            return Convert.ToDateTime(DbHelperSQL.GetSingle("select CURRENT_TIMESTAMP"));
        }
    }
}

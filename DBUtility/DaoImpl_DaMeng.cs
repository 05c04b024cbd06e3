/*
 * Creates the user-limit table on a Dameng database by reusing the column list from DaoImpl_Sqlite
 * and adding an Orgranismid column at the end.
 */
using Dm;

namespace DBUtility
{
    public class DaoImpl_DaMeng
    {
        /// <summary>
        /// 在达梦数据库（fileAccess为连接串）nameSpace模式下建用户权限表（已有则不建），成功返回true
        /// </summary>
        public static bool createNewDataLimitTable(string fileAccess, string nameSpace)
        {
            using (DmConnection conn = new DmConnection(fileAccess))
            {
                conn.Open();
                // nameSpace is concatenated in as the schema prefix, and IF NOT EXISTS leaves an
                // existing table untouched; true is returned whenever no exception escapes.
                DmCommand cmd = new DmCommand("CREATE TABLE IF NOT EXISTS " + nameSpace + ".Belrator_UserLimitNew(" + DaoImpl_Sqlite.UserLimitNewColumns + ", Orgranismid int NULL)", conn);
                cmd.ExecuteNonQuery();
                return true;
            }
        }
    }
}

/*
 * Overrides Initial_Belrator_UserLimitNew so that the new data limit table is created by
 * DaoImpl_Sqlite.createNewDataLimitTable, using the inherited FileAccess and NameSpace values.
 */
using System.Data.OleDb;
using DBUtility;//Please add references
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
namespace WELRENIX
{
    class NewUserLimitRule : LimitRuleExtended
    {
        public NewUserLimitRule()
            : base()
        {
        }
        /// <summary>
        /// 判断创建新的数据权限表是否成功
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // Returns the create call's result as is and catches nothing here.
            return DaoImpl_Sqlite.createNewDataLimitTable(base.FileAccess, base.NameSpace);
        }
    }
}

/*
 * Overrides Initial_Belrator_UserLimitNew again, so table creation goes to DaoImpl_DaMeng with the
 * same inherited FileAccess and NameSpace arguments.
 */
using System.Data.OleDb;
using DBUtility;//Please add references
using System.Data.SQLite;
namespace WELRENIX
{
    /// <summary>
    /// 本版本备用
    /// </summary>
    class NewUserLimitRuleAlt : NewUserLimitRuleExtended
    {
        public NewUserLimitRuleAlt()
            : base()
        {

        }
        /// <summary>
        /// 判断创建新的数据权限表是否成功
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // The body does not call base, so the DaoImpl_Sqlite path in NewUserLimitRule is not
            // run for instances of this class.
            return DaoImpl_DaMeng.createNewDataLimitTable(base.FileAccess, base.NameSpace);
        }
    }
}

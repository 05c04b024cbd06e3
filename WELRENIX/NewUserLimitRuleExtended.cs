using System.Data.OleDb;
using DBUtility;//Please add references
using System.Data.SQLite;
namespace WELRENIX
{
    /// <summary>
    /// 本版本备用
    /// </summary>
    class NewUserLimitRuleExtended : NewUserLimitRule
    {
        /// <summary>
        /// Keeps the SQLite table creation from NewUserLimitRule unchanged.
        /// </summary>
        public NewUserLimitRuleExtended()
            : base()
        {

        }
    }
}

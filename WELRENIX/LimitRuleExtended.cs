using System.Data.OleDb;
using DBUtility;//Please add references
using System.Data.SQLite;
namespace WELRENIX
{
    /// <summary>
    /// 本版本备用
    /// </summary>
    class LimitRuleExtended : LimitRuleBase
    {
        /// <summary>
        /// Only passes through to LimitRuleBase; no behaviour of its own is added.
        /// </summary>
        public LimitRuleExtended()
            : base()
        {

        }
    }
}

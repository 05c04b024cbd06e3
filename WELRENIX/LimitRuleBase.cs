/*
 * Adds no members to LimitRuleRoot; its constructor only calls the base constructor.
 */
using System.Data.OleDb;
using DBUtility;//Please add references
using System.Data.SQLite;

namespace WELRENIX
{
    class LimitRuleBase : LimitRuleRoot
    {
        public LimitRuleBase()
            : base()
        {

        }
    }
}

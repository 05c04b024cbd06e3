/*
 * Builds the ALTER TABLE script that adds whichever weigh-data columns are missing, asking
 * Install.AddTableColumn about each column in turn.
 */
using System.Text;
using WELRENIX;

namespace WEIGHDAL
{
    public class WELRENIXCheckTableColumn
    {
        /// <summary>
        /// 生成称重数据表缺少列的补列语句：文字列nvarchar(50)，精确数值列decimal(18, 4)，单据状态列int
        /// </summary>
        public static string GetaddTableColumn_WeighData(string addTableColumn, string addExectTableColumn, string orderStatus, string tableName)
        {
            Install ins = new Install();
            StringBuilder strSql = new StringBuilder();
            // Each AddTableColumn call reads the table schema again, and existing columns add an
            // empty string. Example: "CarNo,GoodsName" with only CarNo present yields a single
            // line adding GoodsName nvarchar(50).
            foreach (string column in addTableColumn.Split(','))
            {
                strSql.Append(ins.AddTableColumn(tableName, column, "nvarchar(50)"));
            }
            foreach (string column in addExectTableColumn.Split(','))
            {
                strSql.Append(ins.AddTableColumn(tableName, column, "decimal(18, 4)"));
            }
            // The status column is a single name and is not split. An empty final result means
            // nothing is missing.
            strSql.Append(ins.AddTableColumn(tableName, orderStatus, "int"));
            return strSql.ToString();
        }
    }
}

/*
 * Holds the fixed names used to extend the weigh-data table: the table itself, its text columns,
 * its exact-numeric columns and its status column. The three static instances carry no
 * distinguishing data and do not override Equals, so they can be told apart only by reference. The
 * column lists are in the comma-separated form that WELRENIXCheckTableColumn splits.
 */
namespace RALMEVELModel
{
    /// <summary>
    /// 安装数据：称重数据表的补列设置；SystemInitial、NormalInitial、ALL为安装类之间比较的种类
    /// </summary>
    public class Initial_SQLTableInstallData
    {
        public static readonly Initial_SQLTableInstallData SystemInitial = new Initial_SQLTableInstallData();
        public static readonly Initial_SQLTableInstallData NormalInitial = new Initial_SQLTableInstallData();
        public static readonly Initial_SQLTableInstallData ALL = new Initial_SQLTableInstallData();

        //称重数据表名
        public string getTableName()
        {
            return "WeighData";
        }

        //要补的文字列，逗号分隔
        public string getAddtableColumn()
        {
            // There are no spaces around the commas because names are used exactly as split;
            // "CarNo, GoodsName" would produce a column name with a leading space.
            return "CarNo,GoodsName";
        }

        //要补的精确数值列，逗号分隔
        public string getAddExectTableColumn()
        {
            return "GrossWeight,TareWeight,NetWeight";
        }

        //单据状态列
        public string getOrder_Status()
        {
            return "Order_Status";
        }
    }
}

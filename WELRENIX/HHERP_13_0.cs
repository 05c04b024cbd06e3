/*
 * Extends the install flow of HHERP_12_8 with a trigger script for modified dates, and sends
 * Belrator_UserLimitNew setup to the shared InitialBelratorUserLimitNew helper.
 */
using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    using InstallDataKind = Initial_SQLTableInstallData;
    /*
    公替版本:H5_13_0 A<列舉API的類別說明>
     * 1.2020/10/16 因要把Belrator_UserLimitNew 的權限=查看,所以需要把修改日期的欄位與欄位的Data type做修改
     * 2.2020/10/16 當重建解決方案並「啟動」時,會初始化並建立新DB
    公替版本:H5_13_0 B<添加API的接口說明>

    公替版本:H5_13_0 C<更改API的接口或功能說明>

    公替版本:H5_13_0 D<新增/註銷一支API>

    公替版本:H5_13_0 E<備註>
     2021/05/17
      * 已安裝公替20.5
      * 2021/04/10 並沒有安裝21.10
      * 
     * */    
    internal class HHERP_13_0:HHERP_12_8
    {
        public HHERP_13_0()
        {
        }
        /// <summary>
        /// This override is needed because HHERP_12_8's parameterless method binds to HHERP_12_8's
        /// own two-argument version. Without it, the trigger script would never be run.
        /// </summary>
        public override bool Initial_SQLTableInstallData()
        {
            //公替版本:H5_13_0 B(S):新增此區塊
            return Initial_SQLTableInstallData("", InstallDataKind.SystemInitial);
            //公替修改版本號H5_13_0 B(E):新增此區塊
        }
        /// <summary>
        /// Declared with new, not override, so a call made through a reference typed as HHERP_12_8
        /// still reaches the base version, which has no trigger script.
        /// </summary>
        public new bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            if (InstallData == InstallDataKind.SystemInitial)
            {
                InstallData = InstallDataKind.NormalInitial;
            }

            // The trigger script is the base here, and the created/modified field-data script is
            // merged into it with the same helper. Only after that is SqlStr merged in, on the
            // next line.
            string SqlString = StringBasecs.InsertContentLastDataInAfter(this.Initial_SqlString_for_TriggerModifiedDate(InstallData), this.Initial_SqlString_for_CreatedModifiedFieldData(InstallData));
            SqlString = StringBasecs.InsertContentLastDataInAfter(SqlString, SqlStr);
            return this.Initial_SQLTableInstallData_ExecInitialSQL(SqlString, InstallData);
        }
        //公替版本:H5_13_0 E(S):新增此區塊
        public override bool Initial_Belrator_UserLimitNew()
        {
            return InitialBelratorUserLimitNew(Initial_DataTable());
        }
        //公替修改版本號20.5 E(E):新增此區塊
    }    
}

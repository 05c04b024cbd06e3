/*
 * Builds the install script from the created/modified field-data SQL, merges the caller's SQL into
 * it, and runs the result. The parameterless override passes an empty extra script with
 * SystemInitial.
 */
using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    using InstallDataKind = Initial_SQLTableInstallData;
    /*
    公替版本:20.6 A<列舉API的類別說明>

    公替版本:20.6 B<添加API的接口說明>

    公替版本:20.6 C<更改API的接口或功能說明>

    公替版本:20.6 D<新增/註銷一支API>

    公替版本:20.6 E<備註>

     * */    
    internal class HHERP_12_8:HHIIOrTop_12_8
    {        
        public HHERP_12_8()
        {
        }
        public override bool Initial_SQLTableInstallData()
        {
            //公替版本:20.7 B(S):新增此區塊
            return Initial_SQLTableInstallData("", InstallDataKind.SystemInitial);
            //公替修改版本號20.7 B(E):新增此區塊
        }
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // SystemInitial is mapped to NormalInitial here, so code further down never receives
            // SystemInitial, and both kinds produce the same script.
            if (InstallData == InstallDataKind.SystemInitial)
            {
                InstallData = InstallDataKind.NormalInitial;
            }

            string SqlString = this.Initial_SqlString_for_CreatedModifiedFieldData(InstallData);
            // SqlStr is merged in after the generated script is built. An empty SqlStr comes from
            // the parameterless call.
            SqlString = StringBasecs.InsertContentLastDataInAfter(SqlString, SqlStr);
            return this.Initial_SQLTableInstallData_ExecInitialSQL(SqlString, InstallData);
        }
    }
}

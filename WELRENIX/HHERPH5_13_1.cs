using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*
    公替版本:21.12 A<列舉API的類別說明>
     * 1.20201021 各個ERP增加Belrator_UserLimitNew權限，但NA 各ERP需請開發員協助修改版本為21.11以上
    公替版本:21.12 B<添加API的接口說明>

    公替版本:21.12 C<更改API的接口或功能說明>

    公替版本:21.12 D<新增/註銷一支API>

    公替版本:21.12 E<備註>

     * */    
    internal class HHERPH5_13_1:HHERP_13_0
    {
        public HHERPH5_13_1()
        {
        }
        //公替版本:21.12 E(S):新增此區塊
        //1.20201021 各個ERP增加Belrator_UserLimitNew權限，但NA 各ERP需請開發員協助修改版本為21.11以上
        public override bool Initial_Belrator_UserLimitNew()
        {
            // Same body as the HHERP_13_0 override, so behaviour here is unchanged from the
            // parent.
            return InitialBelratorUserLimitNew(Initial_DataTable());
        }
        //公替修改版本號21.12 E(E):新增此區塊
    }    
}

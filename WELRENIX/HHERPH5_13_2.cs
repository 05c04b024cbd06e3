using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*
    公替版本:21.16 A<列舉API的類別說明>

    公替版本:21.16 B<添加API的接口說明>

    公替版本:21.16 C<更改API的接口或功能說明>

    公替版本:21.16 D<新增/註銷一支API>

    公替版本:21.16 E<備註>

     * */    
    internal class HHERPH5_13_2:HHERPH5_13_1
    {
        /// <summary>
        /// Adds no members; Initial_Belrator_UserLimitNew still uses HHERPH5_13_1's override.
        /// </summary>
        public HHERPH5_13_2()
        {
        }		
    }
}

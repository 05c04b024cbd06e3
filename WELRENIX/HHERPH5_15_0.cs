using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*
    公替版本:H5_15_0 A<列舉API的類別說明>

    公替版本:H5_15_0 B<添加API的接口說明>

    公替版本:H5_15_0 C<更改API的接口或功能說明>

    公替版本:H5_15_0 D<新增/註銷一支API>

    公替版本:H5_15_0 E<備註>

     * */    
    internal class HHERPH5_15_0:HHERPH5_13_3
    {
        /// <summary>
        /// Adds no members, so it keeps HHERPH5_13_3's own Belrator_UserLimitNew script.
        /// </summary>
        public HHERPH5_15_0()
        {
        }
    }
}

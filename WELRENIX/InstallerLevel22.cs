using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*

    公替版本:22.0 A<列舉API的類別說明>

    公替版本:22.0 B<添加API的接口說明>

    公替版本:22.0 C<更改API的接口或功能說明>

    公替版本:22.0 D<新增/註銷一支API>
    

    公替版本:22.0 E<備註>

    */
    internal class InstallerLevel22:InstallerLevel21Patch
    {
        /// <summary>
        /// Adds no members; all behaviour is inherited from InstallerLevel21Patch unchanged.
        /// </summary>
        public InstallerLevel22()
        {
        }
    }
}

using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*

    公替版本:21.5 A<列舉API的類別說明>

    公替版本:21.5 B<添加API的接口說明>

    公替版本:21.5 C<更改API的接口或功能說明>

    公替版本:21.5 D<新增/註銷一支API>

公替版本:21.5 E<備註>
     2021/07/25 未安裝此版本
     
     */
    internal class InstallerLevel21Patch:InstallerLevel21
    {
        /// <summary>
        /// Adds no members; all behaviour is inherited from InstallerLevel21 and its bases.
        /// </summary>
        public InstallerLevel21Patch()
        {
        }
		
    }
}

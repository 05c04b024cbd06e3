using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*

    公替版本:21.0 A<列舉API的類別說明>

    公替版本:21.0 B<添加API的接口說明>

    公替版本:21.0 C<更改API的接口或功能說明>

    公替版本:21.0 D<新增/註銷一支API>

    公替版本:21.0 E<備註>
    * 2021/05/17
    * 安裝公替要求改版至20.5
     */
    internal class InstallerLevel21:InstallerLevel19
    {
        /// <summary>
        /// Adds no members; all behaviour is inherited from InstallerLevel19 and its bases.
        /// </summary>
        public InstallerLevel21()
        {
        }
    }    
}

using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*
     公替版本:19.0 A<列舉API的類別說明>

    公替版本:19.0 B<添加API的接口說明>

    公替版本:19.0 C<更改API的接口或功能說明>

    公替版本:19.0 D<新增/註銷一支API>

    公替版本:19.0 E<備註>
     
     * */
    internal class InstallerLevel19:SqlTableInstaller2
    {
        /// <summary>
        /// Adds no members; every install step comes from SqlTableInstaller2 unchanged.
        /// </summary>
        public InstallerLevel19()
        {
        }
    }
}

/*
 * Builds one install-data script from the ordered script pieces followed by a trailing SQL string.
 */
using ClassLibraryMD;
using RALMEVELModel;

namespace Lib_CustomizedCode
{
    public class DA_CustomizedCode
    {
        /// <summary>
        /// 依次接上各段数据脚本，再接SqlStr，合成一段脚本；未设置的脚本不占内容
        /// </summary>
        public static string Initial_SQLTableInstallData(string[] InstallDataScript, string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // string.Concat treats null entries as empty. Example: {"A;", null, "B;"} with "C;"
            // gives "A;B;\r\nC;".
            return StringBasecs.InsertContentLastDataInAfter(string.Concat(InstallDataScript), SqlStr);
        }
    }
}

/*
 * Root installer for the user-limit rule versions. It holds the store location and schema read
 * from configuration when an instance is created, and keeps both base steps as always successful;
 * a missing setting reads as null.
 */
using System.Configuration;

namespace WELRENIX
{
    /// <summary>
    /// 用户权限规则版本链的根
    /// </summary>
    class LimitRuleRoot : InstallerBase
    {
        //用户权限库：SQLite文件（达梦为连接串）与其中的架构名，取自配置
        public string FileAccess = ConfigurationManager.AppSettings["UserLimitFileAccess"];
        public string NameSpace = ConfigurationManager.AppSettings["UserLimitNameSpace"];

        public LimitRuleRoot()
        {
        }
    }
}

/*
 * Shared settings: server, credential and version values are read from app settings once, when the
 * class is first used, and the current account's database and installer class name are set at run
 * time. A missing setting reads as null.
 */
using System.Configuration;

namespace ZenraRo.Core.Helper
{
    /// <summary>
    /// 公共变量：服务器与系统设置取自配置文件，当前账套由账套页面设置
    /// </summary>
    public class PublicClass
    {
        public static string SystemName = ConfigurationManager.AppSettings["SystemName"];
        public static string SqlServer = ConfigurationManager.AppSettings["SqlServer"];
        public static string SqlUser = ConfigurationManager.AppSettings["SqlUser"];
        public static string SqlPwd = ConfigurationManager.AppSettings["SqlPwd"];
        //服务器版本号与版别
        public static string SerVer = ConfigurationManager.AppSettings["SerVer"];
        public static string SerEdition = ConfigurationManager.AppSettings["SerEdition"];
        //"Dp"表示IIS版本太低
        public static string IsIISsupported = ConfigurationManager.AppSettings["IsIISsupported"];
        //IIS管理的SQLite配置库文件
        public static string IISSQLiteData = ConfigurationManager.AppSettings["IISSQLiteData"];

        //当前账套的数据库与版本类名
        public static string SqlDbs = "";
        /// <summary>
        /// Starts empty, so InstallEngine returns "5" until this is set to an installer's simple
        /// class name, such as HHIIOrTop_12_9.
        /// </summary>
        public static string EditionName = "";
    }
}

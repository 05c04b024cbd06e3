/*
 * Upgrades the current account database. It finds, by reflection, the installer class named by
 * PublicClass.EditionName, brings the historical-version table structure up to date, and then runs
 * the class's install-data and user-limit steps, turning every outcome into a status string.
 */
using System;
using System.Linq;
using System.Reflection;
using WELRENIX;
using ZenraRo.Core.Helper;

namespace ZenraRo.Command
{
    public class WindowHelper
    {
        //显示虚拟目录管理页面，由显示各页面的窗口设置
        public static Action ShowPageVirtualDirectoryManagement;

        /// <summary>
        /// 升级当前账套：补历史版本表结构，再执行以PublicClass.EditionName命名的安装类的安装数据与用户权限两步
        /// 成功返回"0"，没有该安装类返回"5"，否则返回提示信息
        /// </summary>
        public string InstallEngine()
        {
            Type[] types;
            try
            {
                // Searches only the assembly that holds InstallerBase.
                types = typeof(InstallerBase).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                //界面类所需的程序集加载不了时（如没有WPF的运行环境），只在能加载的类型里找
                types = e.Types;
            }
            // Matching is by simple name, so the first match wins. Null entries from types that
            // failed to load are skipped, as are abstract classes and classes that are not
            // installers.
            Type edition = types.FirstOrDefault(t => t != null && t.Name == PublicClass.EditionName && !t.IsAbstract && typeof(InstallerBase).IsAssignableFrom(t));
            if (edition == null)
            {
                return "5";
            }
            try
            {
                // Needs a public parameterless constructor, which every installer shown here
                // declares.
                InstallerBase installer = (InstallerBase)Activator.CreateInstance(edition);
                //历史版本表只在有这些报表的账套中，补列失败已记日志，不影响本账套的升级
                new HistoricalVersion80().TableStructure();
                // Both steps always run, including the user-limit step after install data has
                // failed. The message blames the user-limit table only when install data
                // succeeded.
                bool installData = installer.Initial_SQLTableInstallData();
                bool userLimit = installer.Initial_Belrator_UserLimitNew();
                if (installData && userLimit)
                {
                    return "0";
                }
                return PublicClass.SystemName + "\n" + PublicClass.EditionName + (installData ? " 用户权限表建立失败" : " 安装数据失败");
            }
            catch (Exception e)
            {
                // Any exception from construction, the table-structure step or either install step
                // becomes the returned text instead of propagating.
                return PublicClass.SystemName + "\n" + e.Message;
            }
        }
    }
}

/*
 * Base class for version installers. Both steps default to success, so a version overrides only
 * the step it needs and InstallEngine can call both on any subclass.
 */
namespace WELRENIX
{
    /// <summary>
    /// 各版本安装类的基类：安装数据与用户权限两步，版本类按需重写
    /// </summary>
    internal abstract class InstallerBase
    {
        public virtual bool Initial_SQLTableInstallData()
        {
            return true;
        }

        public virtual bool Initial_Belrator_UserLimitNew()
        {
            return true;
        }
    }
}

/*
 * Gives single-instance access to the IIS configuration store and returns the virtual-directory
 * table through VirtualDirectoryHelper.
 */
using System.Data;
using WELRENIX;
using ZenraRo.Command;

namespace RalmevelIISManger
{
    /// <summary>
    /// IIS配置库的数据访问
    /// </summary>
    public class DAOSqlSugarFactory
    {
        /// <summary>
        /// Created when the class is first used, so GetInstance always returns this same object.
        /// </summary>
        private static readonly DAOSqlSugarFactory instance = new DAOSqlSugarFactory();

        public static DAOSqlSugarFactory GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// IISConfig中登记的各账套的虚拟目录（含SqlDatabase、VirtualDirectory列）
        /// </summary>
        public DataTable SearchInstallVirtualDirectory(Install inst)
        {
            // Only the first table of the returned DataSet is handed back.
            return new VirtualDirectoryHelper().GetSQLiteVirtualDirectoryData("").Tables[0];
        }
    }
}

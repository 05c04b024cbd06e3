/*
 * Hands out a fresh install-data settings object; it is a new instance and never the shared ALL,
 * SystemInitial or NormalInitial object.
 */
using RALMEVELModel;

namespace DALFactory
{
    public class DA_Initial_SQLTableInstallData
    {
        /// <summary>
        /// ALL所代表的安装数据：默认的全部安装数据
        /// </summary>
        public static Initial_SQLTableInstallData Factory()
        {
            return new Initial_SQLTableInstallData();
        }
    }
}

/*
 * Adds nothing of its own; every member comes from ERPV3IITop_98_5.
 */
using System.Data.Common;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 上传库存ERPV1.1.5
    /// </summary>
    internal class ERPV1_1_5 : ERPV3IITop_98_5
    {
        public ERPV1_1_5()
        {
        }
    }
}

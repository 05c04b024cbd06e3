/*
 * Adds nothing of its own; every member comes from ERPV3IITop_98_3.
 */
using System.Data.Common;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 上传库存ERPV1.1.3
    /// </summary>
    internal class ERPV1_1_3 : ERPV3IITop_98_3
    {
        public ERPV1_1_3()
        {
        }
    }
}

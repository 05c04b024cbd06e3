/*
 * Adds nothing of its own; every member comes from ERPV3IITop_99_0.
 */
using System.Data.Common;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 上传库存ERPV1.2.0
    /// </summary>
    internal class ERPV1_2_0 : ERPV3IITop_99_0
    {
        public ERPV1_2_0()
        {
        }
    }
}

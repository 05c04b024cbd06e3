/*
 * Adds nothing of its own; every member comes from ERPV3IITop_99_4.
 */
using System.Data.Common;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 上传库存ERPV1.2.4
    /// </summary>
    internal class ERPV1_2_4 : ERPV3IITop_99_4
    {
        public ERPV1_2_4()
        {
        }
    }
}

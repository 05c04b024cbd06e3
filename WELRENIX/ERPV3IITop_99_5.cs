/*
 * Adds no behavior of its own: ERPV3IITop_99_5 only chains its constructor to ERPV3IITop_99_4.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using ClassLibraryMD;
using DBUtility;
using WEIGHDAL;
using System.Data.SQLite;

namespace WELRENIX
{
    class ERPV3IITop_99_5 : ERPV3IITop_99_4
    {
        public ERPV3IITop_99_5()
            : base()
        {
        }
    }
}

/*
 * Overrides two setup hooks. The table check builds a column list from an
 * Initial_SQLTableInstallData description, appends extra SQL and passes both to
 * CheckTableColumnExistAndCreateSQL. Permission setup hands the shared user-limit connection to
 * the base overload.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using ClassLibraryMD;
using DBUtility;
using WEIGHDAL;
using System.Data.SQLite;


namespace WELRENIX
{
    class ERPV3IITop_99_1 : ERPV3IITop_99_0
    {
        public ERPV3IITop_99_1()
            : base()
        {

        }

        public override bool Initial_SQLTableInstallData()
        {
            // With empty extra SQL and no description, the default description decides which table
            // and columns are checked.
            return Initial_SQLTableInstallData("", null);
        }

        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // Callers may pass null, and a default-constructed description then stands in.
            if (InstallData == null)
            {
                InstallData = new Initial_SQLTableInstallData();
            }

            string colslist = WELRENIXCheckTableColumn.GetaddTableColumn_WeighData(InstallData.getAddtableColumn(), InstallData.getAddExectTableColumn(), InstallData.getOrder_Status(), InstallData.getTableName());

            colslist = colslist + SqlStr;

            return this.CheckTableColumnExistAndCreateSQL(colslist, InstallData);
        }

        public override bool Initial_Belrator_UserLimitNew()
        {
            // Permission records are set up through the WELRENIXMain.UserLimitConnection connection.
            return Initial_Belrator_UserLimitNew(WELRENIXMain.UserLimitConnection);
        }

    }
}

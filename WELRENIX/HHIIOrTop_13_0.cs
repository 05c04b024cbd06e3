/*
 * Extends HHIIOrTop_12_9 by overriding two setup steps: the table install step joins two generated
 * SQL pieces with caller-supplied SQL and runs the result, and the user-limit step passes
 * generated SQL text to Add_UserLimit with false.
 */
using System;
using System.Data.SQLite;
using ClassLibraryMD;
using DBUtility;
using Newtonsoft.Json.Linq;

namespace WELRENIX
{
    internal class HHIIOrTop_13_0 : HHIIOrTop_12_9
    {
        public HHIIOrTop_13_0()
        {
        }

        public override Boolean Initial_SQLTableInstallData()
        {
            return Initial_SQLTableInstallData("", null);
        }
        public Boolean Initial_SQLTableInstallData(String SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // A null InstallData is replaced by a new default instance, so the parameterless
            // override can pass null and still reach both SQL builders.
            if (InstallData == null)
            {
                InstallData = new Initial_SQLTableInstallData();
            }
            String localHHII_SQL = String_Plus(GetNoRecordSql(InstallData), GetNoRecordSql_NonFixedData(InstallData));
            localHHII_SQL = String_Plus(localHHII_SQL, SqlStr);
            return Sql_Frame_Run(localHHII_SQL, InstallData);
        }
        public override Boolean Initial_Belrator_UserLimitNew()
        {
            return Add_UserLimit(Initial_Belrator_UserLimitNew_SQLText(), false);
        }
    }
}

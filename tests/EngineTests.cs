/*
 * Tests the upgrade engine against fresh SQLite account sets. Each test calls AccountSet.UseNew,
 * sometimes with table names, to start an empty database. It then sets PublicClass.EditionName and
 * runs WindowHelper.InstallEngine, where "0" means success. Asserts cover result codes, added
 * columns, log text and created files. Edition name and connection string are static, so every
 * test sets them again before use.
 */
using System;
using System.IO;
using System.Linq;
using DBUtility;
using DBUtility.PhoneInterface;
using WELRENIX;
using Xunit;
using ZenraRo.Command;
using ZenraRo.Core.Helper;

namespace ZenraRo.Tests
{
    public class EngineTests
    {
        /// <summary>
        /// Tables the report structure steps alter; passing them to UseNew gives the column
        /// additions something to change.
        /// </summary>
        static readonly string[] ReportTables = { "t_C_JCD", "t_C3_hzgk", "t_C3_jbzk", "t_C3_czsj", "t_C4_jyfw", "t_C5_xhc", "t_C5_jyc",
            "t_C7_jyname", "t_C7_cyhglname", "t_C10_xmxx", "t_C11_SCCG", "t_C13_DZSWGM", "t_C18_CPJG", "t_C20_JDH", "t_C22_NXMB", "t_C24_YTXX" };

        /// <summary>
        /// Sets the static edition, then runs the engine and returns its result code.
        /// </summary>
        static string Upgrade(string edition)
        {
            PublicClass.EditionName = edition;
            return new WindowHelper().InstallEngine();
        }

        [Fact]
        public void UnknownEditionGivesCode5()
        {
            AccountSet.UseNew();
            // An edition name with no matching installer gives code 5, not an exception.
            Assert.Equal("5", Upgrade("ERPV9_9_9"));
        }

        [Fact]
        public void WeighDataEditionAddsReportAndWeighColumnsAndUserLimitTable()
        {
            AccountSet.UseNew(ReportTables.Concat(new[] { "WeighData" }).ToArray());

            Assert.Equal("0", Upgrade("ERPV1_2_5"));

            Assert.True(AccountSet.HasColumn("t_C_JCD", "npzzl"));
            Assert.True(AccountSet.HasColumn("t_C24_YTXX", "ytmbmq"));
            Assert.True(AccountSet.HasColumn("WeighData", "CarNo"));
            Assert.True(AccountSet.HasColumn("WeighData", "NetWeight"));
            Assert.True(AccountSet.HasColumn("WeighData", "Order_Status"));
            Assert.True(AccountSet.HasColumn("Belrator_UserLimitNew", "Orgranismid"));
            // A second run of the same edition still returns 0, so the steps must accept columns
            // that already exist.
            Assert.Equal("0", Upgrade("ERPV1_2_5"));
        }

        [Fact]
        public void EditionBeforeWeighDataKeepsBaseSteps()
        {
            AccountSet.UseNew();
            Assert.Equal("0", Upgrade("ERPV1_2_0"));
            // Without the user limit step the table never exists, so reading its columns throws
            // from SQLite instead of returning false.
            Assert.Throws<System.Data.SQLite.SQLiteException>(() => AccountSet.HasColumn("Belrator_UserLimitNew", "ID"));
        }

        [Fact]
        public void TableStructureAddsOnlyMissingColumns()
        {
            AccountSet.UseNew(ReportTables);
            // Adding npzzl beforehand checks that TableStructure skips columns already present
            // instead of failing on a duplicate.
            DbHelperSQL.ExecuteSql("alter table t_C_JCD add npzzl int");

            Assert.True(new HistoricalVersion80().TableStructure());

            Assert.True(AccountSet.HasColumn("t_C_JCD", "wtzx"));
            Assert.True(AccountSet.HasColumn("t_C13_DZSWGM", "dzfzq"));
        }

        [Fact]
        public void TableStructureOnMissingTableLogsAndReturnsFalse()
        {
            // Skip(1) drops t_C_JCD, the first table, so the structure step meets a missing table.
            AccountSet.UseNew(ReportTables.Skip(1).ToArray());
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvreRix.log");
            File.Delete(log);

            Assert.False(new HistoricalVersion80().TableStructure());

            // The log sits in the application base directory and was deleted above, so only text
            // from this run is checked.
            Assert.Contains("例外", File.ReadAllText(log));
            // t_C3_hzgk exists but still has no npzzl after the failure.
            Assert.False(AccountSet.HasColumn("t_C3_hzgk", "npzzl"));
        }

        [Fact]
        public void ColumnStatementsThatFailReturnFalse()
        {
            AccountSet.UseNew();
            // A failing alter statement comes back as false rather than as an exception.
            Assert.False(new ERPV1_2_5().CheckTableColumnExistAndCreateSQL("alter table NoSuchTable add x int;", null));
        }

        [Fact]
        public void GoodsStockFileIsNamedFromServerClockUnpadded()
        {
            AccountSet.UseNew();
            DateTime before = DBManage.GetDBServerTime();
            string name = new DownLoadGoodsStocksDBDAL().FnameRandom();
            DateTime after = DBManage.GetDBServerTime();

            // Fields are joined without padding: day 5 at 09:07:03.045 gives GoodsStock_597345.
            // The name may come from either clock reading, so both are accepted.
            Func<DateTime, string> expected = t => "GoodsStock_" + t.Day + t.Hour + t.Minute + t.Second + t.Millisecond;
            Assert.Contains(name, new[] { expected(before), expected(after) });
        }

        [Fact]
        public void StartingDataSucceedsOnlyAboveThreshold()
        {
            // A recursive CTE fills table d with the numbers 1 to {0}, one row each.
            string rows = "create table d (x int); with recursive c(x) as (select 1 union all select x + 1 from c where x < {0}) insert into d select x from c;";

            AccountSet.UseNew();
            // 10726 rows succeed and 10725 fail, one row apart; the mode argument also differs
            // between the two calls.
            Assert.True(new InstallerLevel22().Initial_SQLTableInstallData(string.Format(rows, 10726), RALMEVELModel.Initial_SQLTableInstallData.ALL));
            AccountSet.UseNew();
            Assert.False(new InstallerLevel22().Initial_SQLTableInstallData(string.Format(rows, 10725), RALMEVELModel.Initial_SQLTableInstallData.NormalInitial));
        }

        [Fact]
        public void FailingStepGivesMessageNotSuccess()
        {
            AccountSet.UseNew();
            // Using an installer name as the edition runs a step that fails, and the result is
            // then a message naming it instead of a code.
            string result = Upgrade("InstallerLevel22");
            Assert.NotEqual("0", result);
            Assert.Contains("InstallerLevel22", result);
        }

        [Fact]
        public void UserLimitRuleCreatesTableInSqliteFile()
        {
            AccountSet.UseNew();
            File.Delete("UserLimit.db");

            // The second run checks that the rule accepts a table that already exists.
            Assert.Equal("0", Upgrade("NewUserLimitRuleExtended"));
            Assert.Equal("0", Upgrade("NewUserLimitRuleExtended"));

            // The table is created in UserLimit.db in the working directory, so the connection
            // string is pointed there before checking.
            DbHelperSQL.connectionString = "Data Source=UserLimit.db";
            Assert.True(AccountSet.HasColumn("Belrator_UserLimitNew", "Orgranismid"));
        }

        [Fact]
        public void UserLimitRuleAltCreatesTableThroughDameng()
        {
            AccountSet.UseNew();
            File.Delete("UserLimit.db");

            // The alternative rule must write its table to the same UserLimit.db file.
            Assert.Equal("0", Upgrade("NewUserLimitRuleAlt"));

            DbHelperSQL.connectionString = "Data Source=UserLimit.db";
            Assert.True(AccountSet.HasColumn("Belrator_UserLimitNew", "Orgranismid"));
        }
    }
}

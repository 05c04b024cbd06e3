/*
 * Checks the SQL scripts that HH editions send through GLB.WsvcDAL, whose Scripts list collects
 * each script sent. Upgrade resets the account set and that list, runs the engine for an edition
 * and requires code 0. Expected text comes from the installer's own script builders, so the order
 * and joining of scripts is tested, not their content.
 */
using ClassLibraryMD;
using WELRENIX;
using Xunit;
using ZenraRo.Command;
using ZenraRo.Core.Helper;

namespace ZenraRo.Tests
{
    public class HHInstallerTests
    {
        /// <summary>
        /// Used only to build the expected script text.
        /// </summary>
        static HHIIOrTop_12_8 Installer = new HHIIOrTop_12_8();

        static void Upgrade(string edition)
        {
            AccountSet.UseNew();
            GLB.WsvcDAL.Scripts.Clear();
            PublicClass.EditionName = edition;
            Assert.Equal("0", new WindowHelper().InstallEngine());
        }

        [Fact]
        public void H5SendsTriggerThenFieldScriptThenItsOwnUserLimitScript()
        {
            Upgrade("HHERPH5_15_0");

            Assert.Equal(2, GLB.WsvcDAL.Scripts.Count);
            string trigger = Installer.Initial_SqlString_for_TriggerModifiedDate(null);
            string fields = Installer.Initial_SqlString_for_CreatedModifiedFieldData(null);
            // The first script is the trigger SQL and then the field SQL, each followed by CRLF.
            Assert.Equal(trigger + "\r\n" + fields + "\r\n", GLB.WsvcDAL.Scripts[0]);
            Assert.Contains("alter table Belrator_UserLimitNew add Orgranismid int null", GLB.WsvcDAL.Scripts[1]);
        }

        [Fact]
        public void HHERP_12_8SendsFieldScriptThenSharedUserLimitScript()
        {
            Upgrade("HHERP_12_8");

            Assert.Equal(new[] { Installer.Initial_SqlString_for_CreatedModifiedFieldData(null) + "\r\n", Installer.Initial_Belrator_UserLimitNew_SQLText() },
                GLB.WsvcDAL.Scripts);
            // HHERP_12_8 sends the shared user limit text, which lacks the Orgranismid column that
            // H5 adds.
            Assert.DoesNotContain("Orgranismid", GLB.WsvcDAL.Scripts[1]);
        }

        [Fact]
        public void HHIIOrTopSendsCallersSqlAfterSeedParts()
        {
            AccountSet.UseNew();
            GLB.WsvcDAL.Scripts.Clear();

            Assert.True(new HHIIOrTop_13_0().Initial_SQLTableInstallData("update Owner set x = 1", null));

            // The caller's SQL comes last, after a CRLF, inside the single script sent.
            Assert.EndsWith("\r\nupdate Owner set x = 1", Assert.Single(GLB.WsvcDAL.Scripts));
        }
    }
}

/*
 * Tests the virtual directory pages. An IIS configuration SQLite file holding one row per account
 * set is read, filtered and deleted from. Every listed account set is upgraded in turn. The add
 * page's back command and its property change notification are also checked.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DBUtility;
using RalmevelIISManger;
using Xunit;
using ZenraRo.Command;
using ZenraRo.Core.Helper;
using ZenraRo.Model;
using ZenraRo.ViewModel;

namespace ZenraRo.Tests
{
    public class PageTests
    {
        // A new IIS config file holding one account set a row.
        static void UseIISConfig(params string[] virtualNames)
        {
            // A unique temp file per call keeps tests from sharing configuration rows.
            PublicClass.IISSQLiteData = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
            // This runs before any insert, so the IISConfig table exists by the time rows are
            // added.
            new VirtualDirectoryHelper().GetSQLiteVirtualDirectoryData("");
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + PublicClass.IISSQLiteData))
            {
                conn.Open();
                foreach (string name in virtualNames)
                {
                    // Values are positional: the name fills the first two columns, then database
                    // DB_<name>, then edition ERPV1_2_5.
                    SQLiteCommand cmd = new SQLiteCommand("insert into IISConfig values (@name, @name, @db, 'ERPV1_2_5')", conn);
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@db", "DB_" + name);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void ListsAndDeletesVirtualDirectories()
        {
            // O'Brien puts a quote in a name that is later deleted.
            UseIISConfig("ERP", "O'Brien");
            VirtualDirectoryHelper helper = new VirtualDirectoryHelper();

            Assert.Equal(2, helper.GetSQLiteVirtualDirectoryData("").Tables[0].Rows.Count);
            Assert.Equal("DB_ERP", helper.GetSQLiteVirtualDirectoryData("virtualname = 'ERP'").Tables[0].Rows[0]["SqlDatabase"]);

            // Deletion returns the number of rows removed, here 1.
            Assert.Equal(1, helper.DeleteVirtualDirectory("O'Brien"));

            DataRow row = Assert.Single(helper.GetSQLiteVirtualDirectoryData("").Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("ERP", row["virtualname"]);
        }

        [Fact]
        public void UpgradesEveryListedAccountSet()
        {
            UseIISConfig("A", "B");
            // The install list gives each row's name in a VirtualDirectory column, in insertion
            // order.
            DataTable dt = DAOSqlSugarFactory.GetInstance().SearchInstallVirtualDirectory(PageHelper.CurrentInstall);
            Assert.Equal(new[] { "A", "B" }, dt.Rows.Cast<DataRow>().Select(r => r["VirtualDirectory"].ToString()));

            foreach (DataRow row in new VirtualDirectoryHelper().GetSQLiteVirtualDirectoryData("").Tables[0].Rows)
            {
                AccountSetModel Model = new AccountSetModel { SqlDatabase = row["SqlDatabase"].ToString(), EditionName = row["EditionName"].ToString() };
                PublicClass.EditionName = Model.EditionName;
                // Each set gets a fresh database with WeighData, so the ERPV1_2_5 steps have a
                // table to add NetWeight to.
                AccountSet.UseNew("WeighData");

                Assert.Equal("0", new WindowHelper().InstallEngine());
                Assert.True(AccountSet.HasColumn("WeighData", "NetWeight"));
            }
        }

        [Fact]
        public void BackShowsVirtualDirectoryPageWhenAHandlerIsSet()
        {
            PageAVDViewModel model = new PageAVDViewModel(new IISModel());
            // With no handler set, the back command does nothing and does not throw.
            WindowHelper.ShowPageVirtualDirectoryManagement = null;
            model.BackVDMCommand.Execute(null);

            int shown = 0;
            WindowHelper.ShowPageVirtualDirectoryManagement = () => shown++;
            model.BackVDMCommand.Execute(null);
            Assert.Equal(1, shown);

            string changed = null;
            model.PropertyChanged += (s, e) => changed = e.PropertyName;
            // Assigning the same value still raises the notification.
            model.IISModel = model.IISModel;
            Assert.Equal("IISModel", changed);
        }
    }
}

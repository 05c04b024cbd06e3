/*
 * Installer whose steps all send SQL Server scripts to GLB.WsvcDAL.ExecInitialSQL, together with a
 * one-row table naming the target database. The user-limit step creates Belrator_UserLimitNew when
 * it is absent. Other builders add the audit columns and an update trigger, and Add_UserLimit can
 * append the Orgranismid column. Every script guards itself with sysobjects or syscolumns checks,
 * so rerunning it does not fail on objects that already exist.
 */
using System.Data;
using System.Data.Common;
using ClassLibraryMD;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// HH ERP安装链的根：安装脚本都经GLB.WsvcDAL.ExecInitialSQL送到账套数据库
    /// </summary>
    internal class HHIIOrTop_12_8 : InstallerBase
    {
        public HHIIOrTop_12_8()
        {
        }

        /// <summary>
        /// Replaces the base class's always-true step. The result is whatever ExecInitialSQL
        /// reports, and InstallEngine combines it with the install-data step.
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            return InitialBelratorUserLimitNew(Initial_DataTable());
        }

        /// <summary>
        /// 目标数据库：取自DbHelperSQL.connectionString的Initial Catalog
        /// </summary>
        public DataTable Initial_DataTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("SqlDatabase");
            // The builder looks up keys case-insensitively but does not map synonyms, so a
            // connection string that names the database only through Database= makes this lookup
            // throw. Example: "Data Source=.;Initial Catalog=Acct01" gives one row whose
            // SqlDatabase is Acct01.
            table.Rows.Add(new DbConnectionStringBuilder { ConnectionString = DbHelperSQL.connectionString }["Initial Catalog"]);
            return table;
        }

        public string String_Plus(string content, string data)
        {
            return StringBasecs.InsertContentLastDataInAfter(content, data);
        }

        /// <summary>
        /// 固定数据的种子脚本；本版本没有种子行
        /// </summary>
        public string GetNoRecordSql(Initial_SQLTableInstallData InstallData)
        {
            return string.Empty;
        }

        /// <summary>
        /// 非固定数据的种子脚本；本版本没有种子行
        /// </summary>
        public string GetNoRecordSql_NonFixedData(Initial_SQLTableInstallData InstallData)
        {
            return string.Empty;
        }

        public bool Sql_Frame_Run(string SqlString, Initial_SQLTableInstallData InstallData)
        {
            return Initial_SQLTableInstallData_ExecInitialSQL(SqlString, InstallData);
        }

        public bool Initial_SQLTableInstallData_ExecInitialSQL(string SqlString, Initial_SQLTableInstallData InstallData)
        {
            // A new single-row table is built on every call, so changing
            // DbHelperSQL.connectionString between calls sends the next script to the new
            // database.
            return GLB.WsvcDAL.ExecInitialSQL(SqlString, Initial_DataTable());
        }

        /// <summary>
        /// 建用户权限表Belrator_UserLimitNew的脚本（已有则不建）
        /// </summary>
        public string Initial_Belrator_UserLimitNew_SQLText()
        {
            // The table is created in dbo without Orgranismid, and xtype 'U' limits the check to
            // user tables. The trailing CRLF lets further statements be appended.
            return "if not exists (SELECT * from sysobjects where name = 'Belrator_UserLimitNew' and xtype = 'U') CREATE TABLE [dbo].[Belrator_UserLimitNew](" + DaoImpl_Sqlite.UserLimitNewColumns + ")\r\n";
        }

        public bool InitialBelratorUserLimitNew(DataTable table)
        {
            return GLB.WsvcDAL.ExecInitialSQL(Initial_Belrator_UserLimitNew_SQLText(), table);
        }

        /// <summary>
        /// 送用户权限脚本；IsAddOrgranismid为true时随后补上Orgranismid列
        /// </summary>
        public bool Add_UserLimit(string SqlString, bool IsAddOrgranismid)
        {
            if (IsAddOrgranismid)
            {
                // Appended after a CRLF so the caller's script, such as its CREATE TABLE, runs
                // first and the syscolumns check then sees the table. The unqualified name in
                // OBJECT_ID resolves in the default schema.
                SqlString = String_Plus(SqlString, "if not exists (select * from syscolumns where name='Orgranismid' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add Orgranismid int null");
            }
            return GLB.WsvcDAL.ExecInitialSQL(SqlString, Initial_DataTable());
        }

        /// <summary>
        /// 用户权限表的建立、修改日期与人员栏位：缺少时补上，修改日期改为datetime
        /// </summary>
        public string Initial_SqlString_for_CreatedModifiedFieldData(Initial_SQLTableInstallData InstallData)
        {
            // Each column is added only when absent. When ModifiedDate already exists, the else
            // branch declares it again as nullable datetime on every run, which converts an older
            // column type.
            return @"
if not exists (select * from syscolumns where name='CreatedDate' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add CreatedDate datetime null
if not exists (select * from syscolumns where name='CreatedUser' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add CreatedUser varchar(50) null
if not exists (select * from syscolumns where name='ModifiedUser' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add ModifiedUser varchar(50) null
if not exists (select * from syscolumns where name='ModifiedDate' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add ModifiedDate datetime null
else alter table Belrator_UserLimitNew alter column ModifiedDate datetime null
";
        }

        /// <summary>
        /// 用户权限表更新时把ModifiedDate设为当前时间的触发器（已有则不建）
        /// </summary>
        public string Initial_SqlString_for_TriggerModifiedDate(Initial_SQLTableInstallData InstallData)
        {
            // CREATE TRIGGER must be the first statement of its batch, so it is wrapped in exec to
            // sit inside the if. Joining inserted on ID stamps only the updated rows. The
            // trigger's own update of ModifiedDate does not fire it again unless recursive
            // triggers are enabled.
            return @"
if not exists (select * from sysobjects where name='TR_Belrator_UserLimitNew_ModifiedDate' and xtype='TR')
exec('create trigger TR_Belrator_UserLimitNew_ModifiedDate on Belrator_UserLimitNew after update as update Belrator_UserLimitNew set ModifiedDate = getdate() from Belrator_UserLimitNew inner join inserted on Belrator_UserLimitNew.ID = inserted.ID')
";
        }
    }
}

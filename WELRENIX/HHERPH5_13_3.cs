/*
 * Ensures the Belrator_UserLimitNew table exists on SQL Server with its full column set, then
 * makes sure the Orgranismid column is present. The whole T-SQL script is held in one string and
 * handed to GLB.WsvcDAL.ExecInitialSQL together with Initial_DataTable(), so it runs as a single
 * batch.
 */
using ClassLibraryMD;
using Newtonsoft.Json;
using System.Data.SQLite;

namespace WELRENIX
{
    /*
    公替版本:H5_13_3 A<列舉API的類別說明>
    * 20220530 UserLimitNew 加上無條件update Source的功能
    公替版本:H5_13_3 B<添加API的接口說明>
     * 20220530 UserLimitNew 加上無條件update Source的功能
    公替版本:H5_13_3 C<更改API的接口或功能說明>

    公替版本:H5_13_3 D<新增/註銷一支API>
     * 20220530 UserLimitNew 加上無條件update Source的功能
    公替版本:H5_13_3 E<備註>
     * */
    internal class HHERPH5_13_3:HHERPH5_13_2
    {
        public HHERPH5_13_3()
        {
        }
        /// <summary>
        /// Replaces the shared InitialBelratorUserLimitNew helper with a local script. Changes to
        /// that helper no longer reach this class or its subclasses.
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // The sysobjects check (xtype 'U' means user table) and the syscolumns check let the
            // script be run again safely: a second run creates nothing and adds nothing. The ALTER
            // comes after the CREATE, so a table that was made before Orgranismid existed also
            // gets that column. A freshly created table gets it in the same run.
            string SqlString = @"
if not exists (SELECT * from sysobjects where name = 'Belrator_UserLimitNew' and xtype = 'U')CREATE TABLE [dbo].[Belrator_UserLimitNew](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[GPWOO] [varchar](50) NULL,
	[LMWOO] [varchar](50) NULL,
	[MachID] [varchar](50) NULL,
	[DateStart] [varchar](50) NULL,
	[DateEnd] [varchar](50) NULL,
	[Owner] [varchar](50) NULL,
	[ModifiedDate] [datetime] NULL,
	[ModifiedUser] [varchar](50) NULL,
	[CreatedDate] [datetime] NULL,
	[CreatedUser] [varchar](50) NULL,
	[Country] [varchar](50) NULL,
	[FileId] [int] NULL,
	[NUMERIC1] [decimal](36, 18) NULL,
	[NUMERIC2] [decimal](36, 18) NULL,
	[NUMERIC3] [decimal](36, 18) NULL,
	[NUMERIC4] [decimal](36, 18) NULL,
	[NUMERIC5] [decimal](36, 18) NULL,
	[VARCHAR1] [nvarchar](450) NULL,
	[VARCHAR2] [nvarchar](450) NULL,
	[VARCHAR3] [nvarchar](450) NULL,
	[VARCHAR4] [nvarchar](450) NULL,
	[VARCHAR5] [nvarchar](450) NULL,
	[Num1] [int] NULL,
	[Num2] [int] NULL,
	[Num3] [int] NULL,
	[Num4] [int] NULL,
	[Num5] [int] NULL,
	[DateTime1] [datetime] NULL,
	[DateTime2] [datetime] NULL,
	[DateTime3] [datetime] NULL,
	[DateTime4] [datetime] NULL,
	[DateTime5] [datetime] NULL,
	[Remark1] [nchar](10) NULL,
	[Remark2] [nchar](10) NULL,
	[Remark3] [nchar](10) NULL,
 CONSTRAINT [PK_Belrator_UserLimitNew] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]
) ON [PRIMARY]

if not exists (select * from syscolumns where name='Orgranismid' and id=OBJECT_ID('Belrator_UserLimitNew')) alter table Belrator_UserLimitNew add Orgranismid int null

";

            // The bool is returned exactly as ExecInitialSQL gives it. This override does no
            // checking of its own.
            return GLB.WsvcDAL.ExecInitialSQL(SqlString, Initial_DataTable());
        }
    }
}

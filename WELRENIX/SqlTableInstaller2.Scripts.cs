/*
 * Part of the installer that installs the initial data as the full ALL set, runs whole scripts on
 * the account database in a single transaction, and counts rows across all tables. All three go
 * through DbHelperSQL, so they act on whatever connectionString holds at the moment of the call.
 */
using System;
using System.Data;
using System.Data.Common;
using DBUtility;

namespace WELRENIX
{
	internal partial class SqlTableInstaller2
	{
		//初始安装数据脚本：产品的数据脚本未随程序提供，保持未设置
#pragma warning disable 0649
		string InstallDataScript_A, InstallDataScript_B, InstallDataScript_C, InstallDataScript_D, InstallDataScript_E, InstallDataScript_F, InstallDataScript_G, InstallDataScript_H, InstallDataScript_I, InstallDataScript_J, InstallDataScript_K, InstallDataScript_L, InstallDataScript_M, InstallDataScript_N, InstallDataScript_O, InstallDataScript_P, InstallDataScript_Q, InstallDataScript_R, InstallDataScript_S, InstallDataScript_T, InstallDataScript_U, InstallDataScript_V, InstallDataScript_W, InstallDataScript_X, InstallDataScript_Y, InstallDataScript_Z;
		/// <summary>
		/// Unassigned string fields hold null, so code that reads them must handle null;
		/// TranSQLStr, for instance, would throw on a null script because it calls Trim first.
		/// </summary>
		string InstallDataScript_AA, InstallDataScript_AB, InstallDataScript_AC, InstallDataScript_AD, InstallDataScript_AE, InstallDataScript_AF, InstallDataScript_AG, InstallDataScript_AH, InstallDataScript_AI, InstallDataScript_AJ, InstallDataScript_AK, InstallDataScript_AL, InstallDataScript_AM, InstallDataScript_AN, InstallDataScript_AO, InstallDataScript_AP, InstallDataScript_AQ, InstallDataScript_AR, InstallDataScript_AS, InstallDataScript_AT, InstallDataScript_AU, InstallDataScript_AV, InstallDataScript_AW, InstallDataScript_AX, InstallDataScript_AY, InstallDataScript_AZ;
		string InstallDataScript_BA, InstallDataScript_BB, InstallDataScript_BC, InstallDataScript_BD, InstallDataScript_BE, InstallDataScript_BF, InstallDataScript_BG, InstallDataScript_BH, InstallDataScript_BI, InstallDataScript_BJ, InstallDataScript_BK, InstallDataScript_BL, InstallDataScript_BM, InstallDataScript_BN, InstallDataScript_BO, InstallDataScript_BP, InstallDataScript_BQ, InstallDataScript_BR, InstallDataScript_BS, InstallDataScript_BT, InstallDataScript_BU, InstallDataScript_BV, InstallDataScript_BW, InstallDataScript_BX, InstallDataScript_BY, InstallDataScript_BZ;
		string InstallDataScript_CA, InstallDataScript_CB, InstallDataScript_CC, InstallDataScript_CD, InstallDataScript_CE, InstallDataScript_CF, InstallDataScript_CG, InstallDataScript_CH, InstallDataScript_CI, InstallDataScript_CJ, InstallDataScript_CK, InstallDataScript_CL, InstallDataScript_CM, InstallDataScript_CN, InstallDataScript_CO, InstallDataScript_CP, InstallDataScript_CQ, InstallDataScript_CR, InstallDataScript_CS, InstallDataScript_CT, InstallDataScript_CU, InstallDataScript_CV, InstallDataScript_CW, InstallDataScript_CX, InstallDataScript_CY, InstallDataScript_CZ;
		string InstallDataScript_DA, InstallDataScript_DB, InstallDataScript_DC, InstallDataScript_DD, InstallDataScript_DE, InstallDataScript_DF, InstallDataScript_DG, InstallDataScript_DH, InstallDataScript_DI, InstallDataScript_DJ, InstallDataScript_DK, InstallDataScript_DL, InstallDataScript_DM, InstallDataScript_DN, InstallDataScript_DO, InstallDataScript_DP, InstallDataScript_DQ, InstallDataScript_DR, InstallDataScript_DS, InstallDataScript_DT, InstallDataScript_DU, InstallDataScript_DV, InstallDataScript_DW, InstallDataScript_DX, InstallDataScript_DY, InstallDataScript_DZ;
		string InstallDataScript_EA, InstallDataScript_EB, InstallDataScript_EC, InstallDataScript_ED, InstallDataScript_EE, InstallDataScript_EF, InstallDataScript_EG, InstallDataScript_EH, InstallDataScript_EI, InstallDataScript_EJ, InstallDataScript_EK, InstallDataScript_EL, InstallDataScript_EM, InstallDataScript_EN, InstallDataScript_EO, InstallDataScript_EP, InstallDataScript_EQ, InstallDataScript_ER, InstallDataScript_ES, InstallDataScript_ET, InstallDataScript_EU, InstallDataScript_EV, InstallDataScript_EW, InstallDataScript_EX, InstallDataScript_EY, InstallDataScript_EZ;
		string InstallDataScript_FA, InstallDataScript_FB, InstallDataScript_FC, InstallDataScript_FD, InstallDataScript_FE, InstallDataScript_FF, InstallDataScript_FG, InstallDataScript_FH, InstallDataScript_FI, InstallDataScript_FJ, InstallDataScript_FK, InstallDataScript_FL, InstallDataScript_FM, InstallDataScript_FN, InstallDataScript_FO, InstallDataScript_FP, InstallDataScript_FQ, InstallDataScript_FR, InstallDataScript_FS, InstallDataScript_FT, InstallDataScript_FU, InstallDataScript_FV, InstallDataScript_FW, InstallDataScript_FX, InstallDataScript_FY, InstallDataScript_FZ;
		string InstallDataScript_GA, InstallDataScript_GB, InstallDataScript_GC, InstallDataScript_GD, InstallDataScript_GE, InstallDataScript_GF, InstallDataScript_GG, InstallDataScript_GH, InstallDataScript_GI, InstallDataScript_GJ, InstallDataScript_GK, InstallDataScript_GL, InstallDataScript_GM, InstallDataScript_GN, InstallDataScript_GO, InstallDataScript_GP, InstallDataScript_GQ, InstallDataScript_GR, InstallDataScript_GS, InstallDataScript_GT, InstallDataScript_GU, InstallDataScript_GV, InstallDataScript_GW, InstallDataScript_GX, InstallDataScript_GY, InstallDataScript_GZ;
		string InstallDataScript_HA, InstallDataScript_HB, InstallDataScript_HC, InstallDataScript_HD, InstallDataScript_HE, InstallDataScript_HF, InstallDataScript_HG, InstallDataScript_HH, InstallDataScript_HI, InstallDataScript_HJ, InstallDataScript_HK, InstallDataScript_HL, InstallDataScript_HM, InstallDataScript_HN, InstallDataScript_HO, InstallDataScript_HP, InstallDataScript_HQ, InstallDataScript_HR, InstallDataScript_HS, InstallDataScript_HT, InstallDataScript_HU, InstallDataScript_HV, InstallDataScript_HW, InstallDataScript_HX, InstallDataScript_HY, InstallDataScript_HZ;
		string InstallDataScript_IA, InstallDataScript_IB, InstallDataScript_IC, InstallDataScript_ID, InstallDataScript_IE, InstallDataScript_IF, InstallDataScript_IG, InstallDataScript_IH, InstallDataScript_II, InstallDataScript_IJ, InstallDataScript_IK, InstallDataScript_IL, InstallDataScript_IM, InstallDataScript_IN, InstallDataScript_IO, InstallDataScript_IP, InstallDataScript_IQ, InstallDataScript_IR, InstallDataScript_IS, InstallDataScript_IT, InstallDataScript_IU, InstallDataScript_IV, InstallDataScript_IW, InstallDataScript_IX, InstallDataScript_IY, InstallDataScript_IZ;
		string InstallDataScript_JA, InstallDataScript_JB, InstallDataScript_JC, InstallDataScript_JD, InstallDataScript_JE, InstallDataScript_JF, InstallDataScript_JG, InstallDataScript_JH, InstallDataScript_JI, InstallDataScript_JJ, InstallDataScript_JK, InstallDataScript_JL, InstallDataScript_JM, InstallDataScript_JN, InstallDataScript_JO, InstallDataScript_JP, InstallDataScript_JQ, InstallDataScript_JR, InstallDataScript_JS, InstallDataScript_JT, InstallDataScript_JU, InstallDataScript_JV, InstallDataScript_JW, InstallDataScript_JX, InstallDataScript_JY, InstallDataScript_JZ;
		string InstallDataScript_KA, InstallDataScript_KB, InstallDataScript_KC, InstallDataScript_KD, InstallDataScript_KE, InstallDataScript_KF, InstallDataScript_KG, InstallDataScript_KH, InstallDataScript_KI, InstallDataScript_KJ, InstallDataScript_KK, InstallDataScript_KL, InstallDataScript_KM, InstallDataScript_KN, InstallDataScript_KO, InstallDataScript_KP, InstallDataScript_KQ, InstallDataScript_KR, InstallDataScript_KS, InstallDataScript_KT, InstallDataScript_KU, InstallDataScript_KV, InstallDataScript_KW, InstallDataScript_KX, InstallDataScript_KY, InstallDataScript_KZ;
		string InstallDataScript_LA, InstallDataScript_LB, InstallDataScript_LC, InstallDataScript_LD, InstallDataScript_LE, InstallDataScript_LF, InstallDataScript_LG, InstallDataScript_LH, InstallDataScript_LI, InstallDataScript_LJ, InstallDataScript_LK, InstallDataScript_LL, InstallDataScript_LM, InstallDataScript_LN, InstallDataScript_LO, InstallDataScript_LP, InstallDataScript_LQ, InstallDataScript_LR, InstallDataScript_LS, InstallDataScript_LT, InstallDataScript_LU, InstallDataScript_LV, InstallDataScript_LW, InstallDataScript_LX, InstallDataScript_LY, InstallDataScript_LZ;
		string InstallDataScript_MA, InstallDataScript_MB, InstallDataScript_MC, InstallDataScript_MD, InstallDataScript_ME, InstallDataScript_MF, InstallDataScript_MG, InstallDataScript_MH, InstallDataScript_MI, InstallDataScript_MJ, InstallDataScript_MK, InstallDataScript_ML, InstallDataScript_MM, InstallDataScript_MN, InstallDataScript_MO, InstallDataScript_MP, InstallDataScript_MQ, InstallDataScript_MR, InstallDataScript_MS, InstallDataScript_MT, InstallDataScript_MU, InstallDataScript_MV, InstallDataScript_MW, InstallDataScript_MX, InstallDataScript_MY, InstallDataScript_MZ;
		string InstallDataScript_NA, InstallDataScript_NB, InstallDataScript_NC, InstallDataScript_ND, InstallDataScript_NE, InstallDataScript_NF, InstallDataScript_NG, InstallDataScript_NH, InstallDataScript_NI, InstallDataScript_NJ, InstallDataScript_NK, InstallDataScript_NL, InstallDataScript_NM, InstallDataScript_NN, InstallDataScript_NO, InstallDataScript_NP, InstallDataScript_NQ;
#pragma warning restore 0649

		/// <summary>
		/// 以ALL安装全部初始数据
		/// </summary>
		public override bool Initial_SQLTableInstallData()
		{
			// Passes an empty SQL string and the shared ALL instance. ALL is recognised only by
			// reference, so a new object, such as one from DA_Initial_SQLTableInstallData.Factory,
			// is not treated as ALL.
			return Initial_SQLTableInstallData("", RALMEVELModel.Initial_SQLTableInstallData.ALL);
		}

		/// <summary>
		/// 在账套数据库上以一个事务执行脚本；空脚本不执行
		/// </summary>
		public void TranSQLStr(string script)
		{
			// Trim makes whitespace-only scripts count as empty, so "  \r\n" runs nothing. A null
			// script throws NullReferenceException here.
			if (script.Trim() != "")
			{
				// The whole script is sent as one command inside one transaction and committed
				// only if it finishes without error. The affected-row count that ExecuteSqlTran
				// returns is discarded.
				DbHelperSQL.ExecuteSqlTran(script);
			}
		}

		/// <summary>
		/// 账套数据库各表的记录总数，以文本返回
		/// </summary>
		public string CheckDataCount()
		{
			// Holds the sum of the row counts. Example: tables with 3 and 5 rows give "8", and a
			// database with no tables gives "0".
			int DataCount = 0;
			// A single connection serves every count, unlike the DbHelperSQL helpers, which open
			// one connection per call.
			using (DbConnection conn = DbHelperSQL.CreateConnection(DbHelperSQL.connectionString))
			{
				conn.Open();
				// GetSchema("Tables") lists whatever the provider reports. Under SQL Server this
				// includes views, marked VIEW in TABLE_TYPE, and these are skipped so the rows
				// behind them are not counted a second time.
				foreach (DataRow table in conn.GetSchema("Tables").Rows)
				{
					if (table["TABLE_TYPE"].ToString() != "VIEW")
					{
						DbCommand cmd = conn.CreateCommand();
						// Only TABLE_NAME is used, so each table is looked up in the connection's
						// default schema.
						cmd.CommandText = "select count(*) from " + table["TABLE_NAME"];
						// Convert.ToInt32 accepts whichever integer type the provider returns for
						// count(*), keeping the running total an int.
						DataCount += Convert.ToInt32(cmd.ExecuteScalar());
					}
				}
			}
			return DataCount.ToString();
		}
	}
}

/*
 * Adds a fixed set of columns to many report tables in one batch. TableStructure asks the shared
 * Install object for the column-adding text for each table, column and SQL type. It appends every
 * result in order to one StringBuilder, then hands the whole text to Install.Run together with the
 * versionScript field. Nothing goes to Run until every entry has been built, so an exception while
 * building stops the batch before it runs. Any exception, whether from building or from Run, is
 * logged through Install.InstallLog and becomes a false result instead of propagating.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DBUtility;   //该类为通用数据库操作类，通过实体对象时调用比较方便。
using System.Collections;  //与ORTable类有关


namespace WELRENIX
{
    /// <summary>
    /// Internal, so only code in the same assembly can create it. Each instance owns its own
    /// Install object and versionScript value, and TableStructure is its only operation.
    /// </summary>
    internal class HistoricalVersion80
    {//v1.0.0.66-v1.0.0.7.9.9 四川省农村合作社统计年报
        /// <summary>
        /// Created once per HistoricalVersion80 instance and used for every AddTableColumn call and
        /// for the final Run, so the column text is built and executed through the same object.
        /// </summary>
        Install ins=new Install();
        /// <summary>
        /// First argument given to ins.Run. TableStructure assigns it right before that call, so
        /// the value passed always comes from that assignment rather than from this initializer.
        /// </summary>
        private string versionScript = "s";

        /// <summary>
        /// Does no work; ins and versionScript are set by their field initializers when the object
        /// is constructed.
        /// </summary>
        public HistoricalVersion80()
        { }
        /// <summary>
        /// Returns true once the whole batch has been handed to ins.Run without an exception, and
        /// false after any exception. Any value ins.Run returns is ignored, so true means only that
        /// no exception escaped from building or running.
        /// </summary>
        public bool TableStructure()
        {//建数据库表v1.0.0.66-v1.0.0.7.9.9
            // Collects the text for every column in the order it is appended; nothing is handed to
            // ins.Run until this builder is complete.
            StringBuilder strSql = new StringBuilder();
            // The try covers both building and running, so a failure in either one lands in the
            // catch below and is logged.
            try
            {
                // Each call passes the table name, the column name and SQL Server column type
                // text, and its result is appended as is. No separators are added between calls,
                // so any that are needed must come from AddTableColumn's own result.
                strSql.Append(ins.AddTableColumn("t_C_JCD","npzzl","int"));
                strSql.Append(ins.AddTableColumn("t_C_JCD", "wtzx", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C_JCD", "wtzxjg", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C_JCD", "wtzxlxr", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C_JCD", "wtzxdh", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C_JCD","wtzxry","int"));
                strSql.Append(ins.AddTableColumn("t_C_JCD","csry","int"));
                strSql.Append(ins.AddTableColumn("t_C_JCD","xslxjtsl","int"));

                // Entries are grouped by table, and the batch keeps the order of these lines:
                // t_C_JCD columns come first, then t_C3_hzgk, and so on down to t_C24_YTXX.
                strSql.Append(ins.AddTableColumn("t_C3_hzgk", "npzzl", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_hzgk", "jzl", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_hzgk", "jsl", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_hzgk", "tsl", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_hzgk", "qgjcs", "int"));

                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "cyhny", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "tgmj", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "jtfcs", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "xswsj", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "jfsbczzc", "float"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "yxswzcyhj", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_jbzk", "zznykd", "int"));

                strSql.Append(ins.AddTableColumn("t_C3_czsj", "ljyzl", "float"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "tgjc", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "czhz", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "glfc", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "glss", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "jgtgl", "int"));
                strSql.Append(ins.AddTableColumn("t_C3_czsj", "cphfw", "int"));

                // t_C4_jyfw gets nineteen columns here, mixing int and float. That is the same
                // count t_C5_jyc gets across its two groups below.
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "zj", "int"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "jjlr", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "ljcw", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "ysrk", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "jzswck", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "jzswjc", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "njzswjcjj", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "njzswhqbt", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "pyzs", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "pyxs", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "fpje", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "yljbrs", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "min", "int"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "ljtgl", "int"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "ljtgj", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "ljtgje", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "dklj", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "jcdkye", "float"));
                strSql.Append(ins.AddTableColumn("t_C4_jyfw", "dksj", "float"));

                // ljtgl (int) and ljtgj, ljtgje, dklj and jcdkye (float) recur with the same types
                // in t_C4_jyfw, t_C5_xhc and t_C5_jyc. A type change to one of them should be
                // checked against all three tables.
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "ljtgl", "int"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "ljtgj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "ljtgje", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "dklj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "jcdkye", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "njctml", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "jyll", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "wzkggjcsl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "xbtsl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "njctmshj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_xhc", "jknj", "float"));

                strSql.Append(ins.AddTableColumn("t_C5_jyc", "zjsl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "ljtgl", "int"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "ljtgj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "ljtgje", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "dklj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "jcdkye", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "jztgsl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "tgmj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "tgl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "tgj", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "tgje", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "zzl", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "zzmj", "int"));

                // A second group of additions to t_C5_jyc that continues the table from the group
                // above. Both groups go into the same text and so reach the same single Run call.
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "qxcblgmxc", "int"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "qxcblgsl", "int"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "blgjmjc", "int"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "blgjmzc", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "blgy", "float"));
                strSql.Append(ins.AddTableColumn("t_C5_jyc", "blgzl", "int"));

                strSql.Append(ins.AddTableColumn("t_C7_jyname", "njmr", "float"));
                strSql.Append(ins.AddTableColumn("t_C7_jyname", "njwgbt", "float"));
                strSql.Append(ins.AddTableColumn("t_C7_jyname", "njmc", "float"));
                strSql.Append(ins.AddTableColumn("t_C7_jyname", "cbf", "float"));

                strSql.Append(ins.AddTableColumn("t_C7_cyhglname", "bnfhjd", "float"));
                strSql.Append(ins.AddTableColumn("t_C7_cyhglname", "bnqbt", "float"));

                strSql.Append(ins.AddTableColumn("t_C10_xmxx", "pks", "int"));
                strSql.Append(ins.AddTableColumn("t_C10_xmxx", "zgje", "float"));
                strSql.Append(ins.AddTableColumn("t_C10_xmxx", "cphlxj", "float"));
                strSql.Append(ins.AddTableColumn("t_C10_xmxx", "jmdblx", "float"));

                strSql.Append(ins.AddTableColumn("t_C11_SCCG", "swbz", "int"));
                strSql.Append(ins.AddTableColumn("t_C11_SCCG", "swjzhdjl", "int"));
                strSql.Append(ins.AddTableColumn("t_C11_SCCG", "njzczzpfde", "int"));

                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "jsr", "int"));
                // dzfzq is one of only two datetime columns in the batch; the other is ytjssj in
                // t_C24_YTXX.
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "dzfzq", "datetime"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "jsmj", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "ztzz", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "hsmxl", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "mxzl", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "pkwl", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "pkrs", "int"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "pkzje", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "swypwz", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "swymj", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "zyzdkc", "int"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "zyztcl", "int"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "cphjgzdkc", "int"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "cphjgsj", "float"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "cphjgnz", "int"));
                strSql.Append(ins.AddTableColumn("t_C13_DZSWGM", "cphjgyy", "nvarchar(50)"));

                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpyx", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpbt", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpzh", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "qytcsj", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpfzlx", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpjz", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "cpj", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "ssgsmc", "nvarchar(50)"));

                // t_C18_CPJG continues here, which gives it eighteen new columns in total across
                // both groups.
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "wzmc", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "dd", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "nyl", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "nse", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "xsjg", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "nzhxx", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "nzj", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "dlxx", "float"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "ddzzxx", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C18_CPJG", "wz", "nvarchar(50)"));


                strSql.Append(ins.AddTableColumn("t_C20_JDH", "name", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C20_JDH", "lckssj", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C20_JDH", "yjjssj", "nvarchar(50)"));
                // xmjllx is declared nvarchar(550), wider than the nvarchar(50) used by every
                // other text column in this batch.
                strSql.Append(ins.AddTableColumn("t_C20_JDH", "xmjllx", "nvarchar(550)"));

                strSql.Append(ins.AddTableColumn("t_C22_NXMB", "mbddzcl", "float"));
                strSql.Append(ins.AddTableColumn("t_C22_NXMB", "mbsjzcl", "float"));
                strSql.Append(ins.AddTableColumn("t_C22_NXMB", "mbddjyll", "float"));
                strSql.Append(ins.AddTableColumn("t_C22_NXMB", "mbsjjyll", "float"));

                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "charu", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "ssjjpt", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "ssshpt", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "zhiji", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "ytjsdj", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "ytjssj", "datetime"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "sfysds", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "jddmqkff", "nvarchar(50)"));
                strSql.Append(ins.AddTableColumn("t_C24_YTXX", "ytmbmq", "nvarchar(50)"));

                versionScript = "s";//此更新不需要版本脚本升级          

                // The only call that executes anything: the full concatenated text goes in as a
                // single string together with versionScript. An exception thrown from here is
                // caught below as well.
                ins.Run(versionScript, strSql.ToString());

            }
            catch (Exception e)
            {    //出现例外则打一个日志
                // Only the exception message is kept, paired with a fixed label; the exception
                // type and stack trace are not logged.
                string[] keyvalue = { "例外", e.Message };
                // Writes the pair through the static InstallLog helper under a fixed name. The
                // path is the same whether the failure came from building the batch or from Run.
                Install.InstallLog("EvreRix", keyvalue);
                // Leaves the method without rethrowing, so callers learn of the failure only
                // through this false value and the log entry.
                return false;
            }
            // True is returned only when the script ran; after a caught and logged exception
            // the result is false.
            return true;

        }


    }
}

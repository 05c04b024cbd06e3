/*
 * Reads and deletes rows of the IISConfig table in the SQLite database named by
 * PublicClass.IISSQLiteData, through SQLiteHelper.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using RalmevelIISManger.DAL;

namespace ZenraRo.Command
{
    public class VirtualDirectoryHelper
    {

        public VirtualDirectoryHelper()
        { }

        public int DeleteVirtualDirectory(string VirtualName)
        {
            StringBuilder sql = new StringBuilder("delete from  IISConfig ");
            // Single quotes are doubled so the name stays one SQL string literal, and a null name
            // becomes an empty one.
            sql.Append(" where virtualname= '" + (VirtualName ?? "").Replace("'", "''") + "'");
            object deletedRows = SQLiteHelper.ExecuteSql(sql.ToString(), ZenraRo.Core.Helper.PublicClass.IISSQLiteData);
            // A null result from ExecuteSql is returned as -910; any other result is converted to
            // an int count.
            if (deletedRows == null)
            {
                return -910;
            }
            else
            {
                return Convert.ToInt32(deletedRows);
            }
        }

      

        public DataSet GetSQLiteVirtualDirectoryData(string strWhere)
        {
            StringBuilder sql = new StringBuilder("select * ");
            sql.Append(" FROM IISConfig ");
            // A blank or whitespace-only strWhere returns every row, while a null strWhere throws
            // on Trim.
            if (strWhere.Trim() != "")
            {
                sql.Append(" where " + strWhere);
            }
            return SQLiteHelper.Query(sql.ToString(), ZenraRo.Core.Helper.PublicClass.IISSQLiteData);
        }
    }
}

// Stand-in for the client of the ERP web service (the service can't be had here). It keeps each
// script it is sent, in order, in Scripts, and answers true for a non-empty script.
using System.Collections.Generic;
using System.Data;

namespace ClassLibraryMD
{
    public class WebServiceDAL
    {
        public readonly List<string> Scripts = new List<string>();

        public bool ExecInitialSQL(string sql, DataTable table)
        {
            Scripts.Add(sql);
            return !string.IsNullOrEmpty(sql);
        }
    }
}

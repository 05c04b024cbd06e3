// Stand-in for Dameng's ADO.NET client (not served): only the members DaoImpl_DaMeng calls. It
// keeps each statement it is given, in order, in DmCommand.Statements; no database is reached.
using System;
using System.Collections.Generic;

namespace Dm
{
    public class DmConnection : IDisposable
    {
        public DmConnection(string connectionString)
        {
        }

        public void Open()
        {
        }

        public void Dispose()
        {
        }
    }

    public class DmCommand
    {
        public static readonly List<string> Statements = new List<string>();

        private readonly string commandText;

        public DmCommand(string commandText, DmConnection connection)
        {
            this.commandText = commandText;
        }

        public int ExecuteNonQuery()
        {
            Statements.Add(commandText);
            return 0;
        }
    }
}

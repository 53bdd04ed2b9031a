// Stand-in for SQL Server: these SqlClient classes run the SQL on SQLite.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : SqliteConnection
    {
        public SqlConnection(string connstr) : base(connstr) { }
    }
    /// <summary>
    /// Only a parameterless constructor here, unlike SqlClient's SqlCommand.
    /// </summary>
    public class SqlCommand : SqliteCommand { }
    public class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter(string sql, string connstr)
        {
            SelectCommand = new SqliteCommand(sql, new SqliteConnection(connstr));
        }
    }
}

// Stand-in for the Access OLE DB provider, which Mono does not implement: it hands on to SQLite.
using System.Data.Common;
using Mono.Data.Sqlite;
public class OleDbConnection
{
    public SqliteConnection con;
    public OleDbConnection(string s) { con = new SqliteConnection(s); }
}
public class OleDbDataAdapter : DbDataAdapter
{
    /// <summary>
    /// SQL runs on SQLite.
    /// </summary>
    public OleDbDataAdapter(string sql, OleDbConnection c) { SelectCommand = new SqliteCommand(sql, c.con); }
}

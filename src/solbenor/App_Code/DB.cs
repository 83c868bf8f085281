/*
 * Runs SELECT text on the "con" connection string's database and returns the rows as a DataTable.
 */
using System.Configuration;
using System.Data;
public class DB
{
    public OleDbConnection GetCon()
    {
        return new OleDbConnection(ConfigurationManager.ConnectionStrings["con"].ConnectionString);
    }
    public DataTable reDt(string sql)
    {
        DataTable dt = new DataTable();
        // Fill opens the closed connection itself before reading.
        new OleDbDataAdapter(sql, GetCon()).Fill(dt);
        return dt;
    }
}

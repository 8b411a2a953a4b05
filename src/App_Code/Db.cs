/*
 * Runs any SQL against the connection string named db and returns the result as a DataTable.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public static class Db
{
    public static DataTable Run(string sql, params object[] args)
    {
        SqliteDataAdapter da = new SqliteDataAdapter(sql, ConfigurationManager.ConnectionStrings["db"].ConnectionString);
        // Binds arguments by position, so args[0] becomes @p0 and args[1] becomes @p1.
        for (int i = 0; i < args.Length; i++)
        {
            da.SelectCommand.Parameters.AddWithValue("@p" + i, args[i]);
        }
        DataTable dt = new DataTable();
        da.Fill(dt);
        return dt;
    }
}

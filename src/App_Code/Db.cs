using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;

public static class Db
{
    // args are @p0, @p1...; a statement that is no SELECT gives an empty table
    public static DataTable Run(string sql, params object[] args)
    {
        SqliteConnection con = new SqliteConnection(ConfigurationManager.ConnectionStrings["db"].ConnectionString);
        SqliteCommand cmd = new SqliteCommand(sql, con);
        for (int i = 0; i < args.Length; i++)
        {
            cmd.Parameters.AddWithValue("@p" + i, args[i]);
        }
        DataTable dt = new DataTable();
        new SqliteDataAdapter(cmd).Fill(dt); // opens and closes con
        return dt;
    }
}

/*
 * Returns every technology's id and name, with no center filter.
 */
using System.Data;

public class Technology
{
    public DataTable AllTechnologies()
    {
        return Db.Run("SELECT techId, techName FROM Technology");
    }
}

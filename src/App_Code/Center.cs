/// <summary>
/// Carries only the center id that other classes use to scope their queries.
/// </summary>
public class Center
{
    public int center_id { get; set; }
}

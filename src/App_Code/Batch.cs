/*
 * Reads and updates Batch rows through Db.Run, scoped by center_id; the update methods take their
 * values from the properties, so set those and center first.
 */
using System.Data;

public class Batch
{
    public int BatchId { get; set; }
    public string BatchStatus { get; set; }
    public bool isSchedule { get; set; }
    public Center center { get; set; }

    public DataTable AllBatches(int centerId)
    {
        return Db.Run("SELECT BatchId, BatchName, BatchStatus, isSchedule FROM Batch WHERE center_id = @p0", centerId);
    }

    public void ChangeStatus()
    {
        // Matching on center_id too means a BatchId belonging to another center updates nothing.
        Db.Run("UPDATE Batch SET BatchStatus = @p0, isSchedule = @p1 WHERE BatchId = @p2 AND center_id = @p3", BatchStatus, isSchedule, BatchId, center.center_id);
    }

    public void ChangeToContinue()
    {
        Db.Run("UPDATE Batch SET BatchStatus = @p0 WHERE BatchId = @p1 AND center_id = @p2", BatchStatus, BatchId, center.center_id);
    }
}

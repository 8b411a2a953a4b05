/*
 * Shows the session center's batches in a grid and rebinds it on every load, postbacks included.
 * Each row is colored from its schedule flag and status, and the flag is then shown as YES or NO.
 * Two static page methods, callable from client script with session access, change a batch's
 * status through Batch. Both take the center id from the session. When the session has no center,
 * the page redirects to an app-relative path read from the "Center" cookie.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Web.Services;

public partial class Counsellor_Batches : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["centerid"] != null)
        {

            // This copies the session center id into the centerHd control so the rendered page
            // carries it.
            centerHd.Value = Session["centerid"].ToString();
            fillBatchGrid();
        }
        else
        {
            Response.Write("<script>alert('Your Center's session is expired')</script>");
            // The redirect target is the "Center" cookie's value appended to the application root.
            Response.Redirect("~/"+Request.Cookies["Center"].Value);
        }
    }

    void bindTrainerDdl()
    {
       

    }

    void fillBatchGrid()
    {
        Batch b = new Batch();
        int centerId = Convert.ToInt32(Session["centerid"].ToString());
        GridView1.DataSource = b.AllBatches(centerId);
        GridView1.DataBind();
    }

    [WebMethod(EnableSession = true)]
    public static string changeBatchStatus(int bid, string status,int center,bool isSchedule)
    {
        Center c = new Center();
        c.center_id = Convert.ToInt32(HttpContext.Current.Session["centerid"].ToString());
        Batch b = new Batch();
        b.center = c;
        b.BatchId = bid;
        b.BatchStatus = status;
        // The stored flag is the inverse of the argument, so passing true saves false and the call
        // flips the batch's current schedule state.
        b.isSchedule =!isSchedule;
        b.ChangeStatus();
        return "successfully Changed batch Status";
    }
    [WebMethod(EnableSession = true)]
    public static string changeBatchStatusToContinue(int bid, string status)
    {
        Center c = new Center();
        c.center_id = Convert.ToInt32(HttpContext.Current.Session["centerid"].ToString());
        Batch b = new Batch();
        b.center = c;
        b.BatchId = bid;
        b.BatchStatus = status;
        // Unlike changeBatchStatus, this path sets no schedule flag and calls ChangeToContinue
        // instead of ChangeStatus.
        b.ChangeToContinue();
        return "successfully Changed batch Status";
    }
    protected void GridView1_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {

    }
    /// <summary>
    /// The row color comes from two texts: the schedule link ("True"/"False") and the status link.
    /// For example, False with "On Hold" gives light pink and True with "Continue" gives yellow.
    /// "Completed" is purple whatever the schedule value, and any other status keeps the default
    /// color.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            HyperLink h = (HyperLink)e.Row.FindControl("lnkSchedule");
            LinkButton l = (LinkButton)e.Row.FindControl("lnkStatus");
            if (h.Text == "False" && l.Text == "On Hold")
            {
                e.Row.BackColor = Color.LightPink;
            }
            else if (h.Text == "True" && l.Text == "On Hold")
            {
                e.Row.BackColor = Color.LightBlue;
            }
            else if (h.Text == "True" && l.Text == "Continue")
            {
                e.Row.BackColor = Color.Yellow;
            }
            else if (h.Text == "False" && l.Text == "Continue")
            {
                e.Row.BackColor = Color.DarkTurquoise;
            }
            else if (l.Text == "Completed")
            {
                e.Row.BackColor = Color.MediumPurple;
            }

            // The YES/NO conversion must come after the color checks, because they compare against
            // the raw "True"/"False" text.
            if (h.Text == "True")
            {
                h.Text = "YES";
            }
            else
            {
                h.Text = "NO";
            }



        }
    }
}

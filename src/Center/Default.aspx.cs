/*
 * Lets a logged-in center register faculty members. On the first load it fills a technology
 * checklist and a faculty grid for the session's center. The add handler builds a Faculty from the
 * form, joins the checked technology names with commas, gives it a generated password and saves it
 * under that center. It then refreshes the grid, shows the password once and clears the form.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class Center_Default : System.Web.UI.Page
{
    /// <summary>
    /// A single Faculty object per request is shared by the add handler and the grid listing.
    /// </summary>
    Faculty fac = new Faculty();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["centerid"] != null)
        {

            // The lists are bound only on the first request, because rebinding the checklist on a
            // postback would clear the ticks before btnAdd_Click reads them.
            if (!IsPostBack)
            {
                FillTechnologies();
                FillFaculty();
            }
        }
        else
        {
            Response.Write("<script>alert('Your session is expired')</script>");
        }
    }
    void FillTechnologies()
    {
        Technology t = new Technology();
        tech.DataSource = t.AllTechnologies();
        tech.DataTextField = "techName";
        tech.DataValueField = "techId";
        tech.DataBind();
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        if (Session["centerid"] == null)
        {
            return;
        }
        fac.FacName = txtfname.Text;
        fac.Uname = txtuname.Text;
        // The password is the first 12 characters of a GUID written as 32 hex digits without
        // hyphens.
        fac.Pass = Guid.NewGuid().ToString("N").Substring(0, 12);
        string t = "";
        foreach (ListItem l in tech.Items)
        {
            if (l.Selected)
            {
                t += l.Text + ",";

            }
        }
        // This drops the trailing comma, so "C#,SQL," becomes "C#,SQL"; with nothing checked the
        // value stays empty.
        fac.Technologies = t.Length > 0 ? t.Remove(t.Length - 1) : t;
        Center c = new Center();
        c.center_id = Convert.ToInt32(Session["centerid"].ToString());
        fac.center = c;
        fac.Add();
        // Rebinding after the add makes the new faculty row appear at once.
        FillFaculty();
        Label1.Visible = true;
        Label1.Text = "Faculty Added... Password: " + fac.Pass;
        txtfname.Text = "";
        txtuname.Text = "";
        foreach (ListItem l in tech.Items)
        {

            l.Selected = false;

        }

    }
    void FillFaculty()
    {
        int centerid = Convert.ToInt32(Session["centerid"].ToString());
        GridView1.DataSource = fac.AllFaculty(centerid);
        GridView1.DataBind();
    }
}

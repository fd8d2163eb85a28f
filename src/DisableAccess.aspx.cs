/*
 * Lists the TGroup units alongside the DISABLE and INCLUDECHILD switches stored in the page's own
 * table, and saves the edited checkboxes back. Page_Load builds a union query on first load and
 * passes it to ObjectDataSource1 as sQuery for GridView1. Button_Save_Click walks the grid rows,
 * updating rows that have an ID and inserting the rest, then reloads the page.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DisableAccess : BasePage
{
    // DisableUninstallation.aspx inherits this class too; each page keeps its switches in the table named as the page.
    string Table { get { return System.IO.Path.GetFileNameWithoutExtension(AppRelativeVirtualPath); } }

    protected void Page_Load(object sender, EventArgs e)
	{
        // This runs only on first load, so the sQuery parameter is added once rather than again on
        // every postback.
        if (!IsPostBack)
        {
            // The first half returns units that already have a row in the table; the second
            // returns the remaining units with a NULL ID and both switches 0, so they still
            // appear, unchecked.
            string sql = ""
            + " select distinct [ID], GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura], dbo.fGetGroupPathName(GROUP_ID, 1) as [OJ], GROUP_IDENTIFIER as [OJC], DISABLE, INCLUDECHILD from TGroup inner join " + Table + " on OJ = GROUP_IDENTIFIER"
            + " union"
            + " select distinct NULL, GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura], dbo.fGetGroupPathName(GROUP_ID, 1) as [OJ], GROUP_IDENTIFIER as [OJC], 0, 0 from TGroup where GROUP_IDENTIFIER not in (select distinct OJ from " + Table + ")"
            + " order by [Struktura], [OJC]";

            ObjectDataSource1.SelectParameters.Add("sQuery", sql);

            GLOBAL.AddCheckAll(GridView1);
        }
	}

    protected void Button_Save_Click(object sender, EventArgs e)
    {
        bool ok = true;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            GridViewRow row = GridView1.Rows[i];

            Label lbl_Id = (Label)row.FindControl("ID");
            Label lbl_Number = (Label)row.FindControl("Number");
            CheckBox chk_dis = (CheckBox)row.FindControl("chkSelect");
            CheckBox chk_incchild = (CheckBox)row.FindControl("chkIncludeChild");
            // An empty ID marks a unit from the second half of the union, which has no
            // row in the page's table yet, so it gets an insert instead of an update.
            if (lbl_Id.Text.Length > 0)
            {
                long id;
                // A non-numeric ID leaves the row unsaved.
                if (long.TryParse(lbl_Id.Text, out id))
                {
                    GLOBAL.SqlExecute("update " + Table + " set DISABLE = " + ((chk_dis.Checked == true) ? "1" : "0") + ",INCLUDECHILD = " + ((chk_incchild.Checked == true) ? "1" : "0") + " where ID = " + id + "");
                }
            }
            else
            {
                // Values follow column order: the unit identifier, with quotes doubled for the SQL
                // literal, then DISABLE and INCLUDECHILD as 1 or 0.
                GLOBAL.SqlExecute("insert into " + Table + " select '" + lbl_Number.Text.Replace("'", "''") + "'," + ((chk_dis.Checked == true) ? "1" : "0") + "," + ((chk_incchild.Checked == true) ? "1" : "0") + "");
            }
        }
        if (ok == true)
        {
            // Reloading the same URL as a fresh request makes the grid show the stored state,
            // including the IDs of newly inserted rows.
            Response.Redirect(Context.Request.Url.ToString());
        }
    }

    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Rows with three or fewer cells keep all their cells visible.
        if (e.Row.Cells.Count > 3)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
        }
    }
}

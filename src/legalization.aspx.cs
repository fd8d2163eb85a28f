/*
 * Maintains the LEGALIZATION table, which pairs a group identifier (OJ) with a user number (OSC),
 * and edits it through a grid that has one row per group. On first load the page hands the grid
 * query to the data source, fills the group drop-down and lists LEGALIZATION numbers that match no
 * user. Insert adds one pair from the form fields. Save walks every grid row and updates, deletes
 * or inserts, and Delete removes checked rows. Each of these three ends by redirecting to the same
 * URL, so the grid is rebuilt from the database.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Legalization : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The first half of the union gives one row per assigned group; the left join keeps
            // rows whose OSC has no user, with an empty name. The second half adds groups with no
            // LEGALIZATION row, with a NULL ID and an empty OSC. Save depends on that empty ID to
            // choose insert over update.
            string sQuery = " select distinct [ID], GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura], dbo.fGetGroupPathName(GROUP_ID, 1) as [OJ], GROUP_IDENTIFIER as [OJC], USER_NAME + ' ' + USER_SURNAME as [Schvalovatel], OSC from TGroup inner join LEGALIZATION on OJ = GROUP_IDENTIFIER left join TUser on OSC = USER_NUMBER union select distinct NULL, GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura], dbo.fGetGroupPathName(GROUP_ID, 1) as [OJ], GROUP_IDENTIFIER as [OJC], '' as [Schvalovatel], '' as [OSC] from TGroup where GROUP_IDENTIFIER not in (select distinct OJ from LEGALIZATION) order by [Struktura], [OJC], [Schvalovatel]";
            ObjectDataSource1.SelectParameters.Add("sQuery", sQuery);

            OJ1.DataValueField = "VALUE1";
            OJ1.DataTextField = "NAME1";
            OJ1.DataSource = GLOBAL.GetList("select dbo.fGetGroupPathName(GROUP_ID, 2) + ' ' + GROUP_IDENTIFIER as NAME1, GROUP_IDENTIFIER as VALUE1, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura] from TGroup order by Struktura");

            // An empty value matches the check in Button_Insert_Click, which inserts nothing while
            // SelectedValue is empty.
            OJ1.Items.Insert(0, "");
            OJ1.Items[0].Value = "";
            OJ1.DataBind();

            Label1.Text = Resources.Resource.Error_UserDoesNotExist;
            Label1.Text += " ";
            ArrayList aAttributes = new ArrayList();
            // Label1 becomes visible only if at least one unmatched number is found, and each
            // number is followed by "; ", as in "A1; B2; ".
            GLOBAL.SqlGetStringArray("select OSC from LEGALIZATION where OSC not in (select USER_NUMBER from TUser where len(USER_NUMBER) > 0)", "OSC", ref aAttributes);
            for (int i = 0; i < aAttributes.Count; i++)
            {
                Label1.Text += aAttributes[i];
                Label1.Text += "; ";
                Label1.Visible = true;
            }
        }
    }

    protected void Button_Update_Click(object sender, EventArgs e)
    {
    }

    protected void Button_Insert_Click(object sender, EventArgs e)
    {
        // Both fields are required; otherwise the click changes nothing.
        if ((OSC1.Text.Length > 0) && (OJ1.SelectedValue.Length > 0))
        {
            // Single quotes are doubled so each value stays inside its SQL literal, and the two
            // values map to the table's columns by position, OSC first.
            GLOBAL.SqlExecute("insert into LEGALIZATION select '" + OSC1.Text.Replace("'", "''") + "', '" + OJ1.SelectedValue.Replace("'", "''") + "'");
            // Reloading with a GET shows the new row and keeps a browser refresh from repeating
            // the insert.
            Response.Redirect(Request.Url.ToString());
        }
    }

    protected void Button_Save_Click(object sender, EventArgs e)
    {
        Label1.Text = Resources.Resource.Error_UserDoesNotExist;
        Label1.Text += " ";
        bool bRedirect = true;
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            GridViewRow gFormRow = GridView1.Rows[i];

            Label ID = (Label)gFormRow.FindControl("ID");
            TextBox OSC = (TextBox)gFormRow.FindControl("OSC");
            Label Number = (Label)gFormRow.FindControl("Number");

            // A result of 0 is taken to mean no user has this number, and the number is then
            // appended to Label1 with no separator.
            int iUserID = GLOBAL.SqlGetNumber("select USER_ID from TUser where USER_NUMBER = '" + OSC.Text.Replace("'", "''") + "'");
            if (iUserID == 0)
            {
                Label1.Visible = true;
                Label1.Text += OSC.Text;
            }

            // A row with an ID is an existing pair, so a filled OSC overwrites it and a cleared
            // OSC deletes it. A row without an ID is inserted only when both OSC and the group
            // number are filled.
            if (ID.Text.Length > 0)
            {
                if (OSC.Text.Length > 0)
                {
                    GLOBAL.SqlExecute("update LEGALIZATION set OSC = '" + OSC.Text.Replace("'", "''") + "' where ID = " + ParseRowId(ID.Text));
                }
                else
                {
                    GLOBAL.SqlExecute("delete from LEGALIZATION where ID = " + ParseRowId(ID.Text));
                }
            }
            else
            {
                if ((OSC.Text.Length > 0) && (Number.Text.Length > 0))
                {
                    GLOBAL.SqlExecute("insert into LEGALIZATION select '" + OSC.Text.Replace("'", "''") + "', '" + Number.Text.Replace("'", "''") + "'");
                }
            }
        }
        
        if (bRedirect)
        {
            Response.Redirect(Request.Url.ToString());
        }
    }

    /// <summary>
    /// Rows with three or fewer cells, such as a single-cell empty-data row, are left as they are.
    /// </summary>
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Prevent the first two columns from being displayed
        if (e.Row.Cells.Count > 3)
        {
            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
        }
    }

    protected void Button_Delete_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            GridViewRow gFormRow = GridView1.Rows[i];
            
            // The cast assumes every data row holds a chkSelect checkbox.
            bool bIsSelected = ((CheckBox)gFormRow.FindControl("chkSelect")).Checked;
            if (bIsSelected)
            {
                Label ID = (Label)gFormRow.FindControl("ID");

                // An empty ID marks a unit that has no assignment: nothing to delete.
                if (ID.Text.Length > 0)
                    GLOBAL.SqlExecute("delete from LEGALIZATION where ID = " + ParseRowId(ID.Text));
            }
        }

        // The page redirects even when no row was checked.
        Response.Redirect(Request.Url.ToString());
    }

    private static string ParseRowId(string sId)
    {
        // The ID goes through long parsing so only a plain integer reaches the SQL text, e.g. "
        // 042 " becomes "42". Non-numeric or out-of-range input throws instead; the callers skip an empty ID.
        return long.Parse(sId.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }

    protected void Button_Export_Click(object sender, EventArgs e)
    {
        // Export contents to Excel
        GridView1.GridLines = GridLines.Both;
        GridViewExportUtil.Export("Legalization.xls", GridView1, null, null, null);
    }
}

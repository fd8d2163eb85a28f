/*
 * Page for listing, adding and removing delegations, where each delegation links a head user with
 * an optional deputy for a date range. On first load the grid's query and the role labels are set
 * up, and pressing Enter in either lookup box triggers that box's search button. Each search fills
 * its own results list, and adding reads the selected user from both lists together with the two
 * calendar dates. Adding and removing both redirect back to this page, so the grid is rebuilt from
 * the database.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class DelegationAll : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The head user is an inner join, so rows with an empty OSC_HEAD are dropped; the
            // deputy is a left join, so delegations without a deputy still appear with empty
            // deputy columns.
            string sQuery = "select distinct [ID], GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 0) as [Struktura], " +
                "dbo.fGetGroupPathName(GROUP_ID, 1) as [OJ], GROUP_IDENTIFIER as [OJC], u1.USER_NUMBER as USER_NUMBER1, u1.USER_NAME + ' ' + u1.USER_SURNAME as FULLNAME1, " +
                "u0.USER_NUMBER as USER_NUMBER0, u0.USER_NAME + ' ' + u0.USER_SURNAME as FULLNAME0, DATE_FROM, DATE_TO, DATE " +
                "from Delegation inner join TUser u1 on OSC_HEAD = u1.USER_NUMBER and len(OSC_HEAD) > 0 " +
                "left join TUser u0 on OSC_DELEG = u0.USER_NUMBER and len(OSC_DELEG) > 0 inner join TGroup on " +
                "u1.USER_GROUP_ID = GROUP_ID order by 'Struktura'";

            ObjectDataSource1.SelectParameters.Add("sQuery", sQuery);
            
            GLOBAL.AddCheckAll(GridView1);

            LabelUser1.Text = GLOBAL.GetDelegationRoleText(1);
            LabelUser0.Text = GLOBAL.GetDelegationRoleText(0);

            // Key 13 is Enter: the script clicks the lookup button by its rendered client id and
            // returns false so the form is not submitted another way; renaming the button or its
            // placeholder changes that id.
            Lookup0.Attributes.Add("onkeydown", "if(event.which || event.keyCode){" +
                "if ((event.which == 13) || (event.keyCode == 13)) " +
                "{document.getElementById('ctl00_ContentPlaceHolder1_Button_LookupUser0').click();return false;}} else {return true}; ");

            Lookup1.Attributes.Add("onkeydown", "if(event.which || event.keyCode){" +
                "if ((event.which == 13) || (event.keyCode == 13)) " +
                "{document.getElementById('ctl00_ContentPlaceHolder1_Button_LookupUser1').click();return false;}} else {return true}; ");
        }
    }
    protected void Button_LookupUser0_Click(object sender, EventArgs e)
    {        
        // An empty box does nothing, leaving the previous results and error label as they were.
        if (Lookup0.Text.Length == 0) 
            return;

        string sTextToFind = Lookup0.Text;
        // Asterisks are dropped because the query already wraps the text in %, so "*nov*" becomes
        // "nov" and is matched as '%nov%'.
        sTextToFind = sTextToFind.Replace("*", "");
        // Doubling each single quote keeps a typed quote inside the quoted LIKE pattern, so "d'a"
        // is sent as 'd''a'.
        sTextToFind = sTextToFind.Replace("'", "''");

        ResultsList0.DataValueField = "USER_ID";
        ResultsList0.DataTextField = "USER_FULLNAME";
        ResultsList0.DataSource = GLOBAL.GetList("select USER_ID, '[' + USER_NUMBER + '] ' + USER_NAME + ' ' + USER_SURNAME as USER_FULLNAME " +
                "from TUser where USER_GROUP_ID <> 0 and (USER_STATUS & 1) = 1 and len(USER_NUMBER) > 0 and (USER_USERNAME like '%" + sTextToFind + 
                "%' or USER_SURNAME like '%" + sTextToFind + "%' or USER_NUMBER like '%" + sTextToFind + 
                "%' or USER_NAME + ' ' + USER_SURNAME like '%" + sTextToFind + "%' or USER_SURNAME + ' ' + USER_NAME like '%" + sTextToFind + "%')");
        ResultsList0.DataBind();

        // Both lookups share LabelError, so a successful search hides an error left by the other
        // lookup or by adding.
        if (ResultsList0.Items.Count > 0)
        {
            ResultsList0.Visible = true;
            
            LabelError.Visible = false;
        }
        else
        {
            ResultsList0.Visible = false;
            
            LabelError.Visible = true;
            LabelError.Text = Resources.Resource.ItemNotFound;
        }
    }
    protected void Button_LookupUser1_Click(object sender, EventArgs e)
    {
        if (Lookup1.Text.Length == 0)
            return;

        string sTextToFind = Lookup1.Text;
        sTextToFind = sTextToFind.Replace("*", "");
        sTextToFind = sTextToFind.Replace("'", "''");

        ResultsList1.DataValueField = "USER_ID";
        ResultsList1.DataTextField = "USER_FULLNAME";
        // Same search as the other lookup, except that candidates must also have bit 4 set in
        // USER_FLAGS.
        ResultsList1.DataSource = GLOBAL.GetList("select USER_ID, '[' + USER_NUMBER + '] ' + USER_NAME + ' ' + USER_SURNAME as USER_FULLNAME " +
                "from TUser where USER_GROUP_ID <> 0 and (USER_STATUS & 1) = 1 and len(USER_NUMBER) > 0 and USER_FLAGS & 4 = 4 and (USER_USERNAME like '%" + sTextToFind +
                "%' or USER_SURNAME like '%" + sTextToFind + "%' or USER_NUMBER like '%" + sTextToFind +
                "%' or USER_NAME + ' ' + USER_SURNAME like '%" + sTextToFind + "%' or USER_SURNAME + ' ' + USER_NAME like '%" + sTextToFind + "%')");
        ResultsList1.DataBind();

        if (ResultsList1.Items.Count > 0)
        {
            ResultsList1.Visible = true;
            
            LabelError.Visible = false;
        }
        else
        {
            ResultsList1.Visible = false;
            
            LabelError.Visible = true;
            LabelError.Text = Resources.Resource.ItemNotFound;
        }
    }
    protected void Button_Add_Click(object sender, EventArgs e)
    {
        int UserId1 = GLOBAL.GetObjectInt(ResultsList1.SelectedValue);
        int UserId0 = GLOBAL.GetObjectInt(ResultsList0.SelectedValue);
        string msg = "";
        // On failure AddDelegation fills msg through ref, and that text is shown instead of
        // redirecting.
        if (GLOBAL.AddDelegation(UserId1, UserId0, CalendarFrom.SelectedDate, CalendarTo.SelectedDate, ref msg))
        {
            Response.Redirect("DelegationAll.aspx");
        }
        else
        {
            LabelError.Visible = true;
            LabelError.Text = msg;
        }
    }
    protected void Button_Remove_Click(object sender, EventArgs e)
    {
        // The index i pairs each row with DataKeys[i], which holds that row's Delegation ID.
        for (int i = 0; i < GridView1.Rows.Count; i++)
        {
            GridViewRow row = GridView1.Rows[i];

            bool isChecked = ((CheckBox)row.FindControl("chkSelect")).Checked;

            if (isChecked)
            {
                int valueId = GLOBAL.GetObjectInt(GridView1.DataKeys[i].Value);
                // The row's key value is passed with the delete statement, so each checked row
                // removes its own Delegation record.
                GLOBAL.SqlExecute("delete from Delegation where ID = ", valueId);
            }
        }

        // Redirecting after the loop reloads the page, so the grid shows the list without the
        // deleted rows.
        Response.Redirect("DelegationAll.aspx");            
    } 
    protected void Button_Export_Click(object sender, EventArgs e)
    {
        // Grid lines are set before export so the exported table carries both horizontal and
        // vertical cell lines.
        GridView1.GridLines = GridLines.Both;
        GridViewExportUtil.Export("Delegation.xls", GridView1, null, null, null);
    }
}

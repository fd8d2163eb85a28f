/*
 * Shows the signed-in user the delegations where they are either the head or the delegate, and
 * lets them find another user, add a dated delegation and delete the checked ones. On the first
 * request Page_Load reads the user's number from TUser and builds a union query. It hands that
 * query to ObjectDataSource1 as "sQuery" to fill GridView1. A lookup fills ResultsList, and Add
 * passes the selected USER_ID and both calendar dates on. Add and Remove both redirect back to
 * this page on success, so the grid is rebuilt from fresh data.
 */
using System;
using System.Data.OleDb;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Delegation : BasePage, System.Web.SessionState.IRequiresSessionState
{
  protected Label LabelError;
  protected Label LabelTitle;
  protected TextBox CurrentUser;
  protected TextBox CurrentUserRole;
  protected Label LabelDelegationEmpty;
  protected ObjectDataSource ObjectDataSource1;
  protected GridView GridView1;
  protected Button Button_Remove;
  protected Label LabelUser0;
  protected TextBox Lookup;
  protected Button Button_LookupUser;
  protected DropDownList ResultsList;
  protected Button Button_Add;
  protected Label Label1;
  protected Label Label2;
  protected Calendar CalendarFrom;
  protected Calendar CalendarTo;
  protected Panel PanelAdd;

  protected DefaultProfile Profile
  {
    get { return (DefaultProfile)Context.Profile; }
  }
  protected ASP.global_asax ApplicationInstance
  {
    get { return (ASP.global_asax)Context.ApplicationInstance; }
  }

  protected void Page_Load(object sender, EventArgs e)
  {
    if (!IsPostBack)
    {
      // Lookup with enter
      Lookup.Attributes.Add("onkeydown", "" +
        "if(event.which || event.keyCode){" +
        "if ((event.which == 13) || (event.keyCode == 13)) {" +
        "document.getElementById('ctl00_ContentPlaceHolder1_Button_LookupUser').click();" +
        "return false;" +
        "}} else {return true}; ");

      int iIsHead = GLOBAL.GetObjectInt(Session["IsHead"]);
      // The add panel is hidden only for a delegate whose IsHead session value is 0 or less; a
      // non-delegate always sees it.
      PanelAdd.Visible = !GLOBAL.IsDelegate() || (iIsHead > 0);

      ((Menu)Master.FindControl("Menu1")).Items[6].Selected = true;

      // Stays empty if no TUser row matches or the read throws; the delegate branch of the query
      // then returns nothing, because OSC_DELEG = '' contradicts len(OSC_DELEG) > 0.
      string cUserNumber = "";
      int iCurrentUser = GLOBAL.GetObjectInt(Session["UserID"]);
      OleDbConnection myConnection = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
      try
      {
        myConnection.Open();
        OleDbCommand myCommand = new OleDbCommand("select * from TUser where " +
           "USER_ID = " + iCurrentUser.ToString(), myConnection);
        OleDbDataReader myReader = myCommand.ExecuteReader();
        if (myReader.Read())
        {
          CurrentUser.Text = Convert.ToString(myReader["USER_NUMBER"]) + " " +
              Convert.ToString(myReader["USER_NAME"]) + " " +
              Convert.ToString(myReader["USER_SURNAME"]);
          cUserNumber = Convert.ToString(myReader["USER_NUMBER"]);
        }
        myReader.Close();
        myConnection.Close();
      }
      catch (Exception ex)
      {
        LabelError.Visible = true;
        LabelError.Text = Resources.Resource.Error + ": " + ex.Message;
      }

      // The try block closes the connection only on success, so this close covers an exception
      // thrown while it was open.
      if (myConnection.State == System.Data.ConnectionState.Open)
        myConnection.Close();

      CurrentUserRole.Text = GLOBAL.GetDelegationRoleText(GLOBAL.IsHead());

      // Doubles quotes so the number fits inside a SQL string literal, e.g. O'Neil becomes
      // O''Neil.
      cUserNumber = cUserNumber.Replace("'", "''");

      // ROLE 0 rows are those where the user is head and ROLE 1 rows those where the user is
      // delegate; USER_NUMBER0/FULLNAME0 always describe the delegate and USER_NUMBER1/FULLNAME1
      // the head. UNION also drops exact duplicate rows.
      string cQuery = "select ID, 0 as ROLE, OSC_DELEG, u1.USER_NUMBER as USER_NUMBER0, u1.USER_NAME + ' ' + u1.USER_SURNAME as FULLNAME0, " +
           "DATE_FROM, DATE_TO, OSC_HEAD, u0.USER_NUMBER as USER_NUMBER1, u0.USER_NAME + ' ' + u0.USER_SURNAME as FULLNAME1, DATE " +
           "from Delegation " +
           "left join TUser u0 on u0.USER_NUMBER = OSC_HEAD " +
           "left join TUser u1 on u1.USER_NUMBER = OSC_DELEG " +
           "where OSC_HEAD = '" + cUserNumber + "' and len(OSC_DELEG) > 0 " +
           "union " +
           "select ID, 1 as ROLE, OSC_DELEG, u1.USER_NUMBER as USER_NUMBER0, u1.USER_NAME + ' ' + u1.USER_SURNAME as FULLNAME0, " +
           "DATE_FROM, DATE_TO, OSC_HEAD, u0.USER_NUMBER as USER_NUMBER1, u0.USER_NAME + ' ' + u0.USER_SURNAME as FULLNAME1, DATE " +
           "from Delegation " +
           "left join TUser u0 on u0.USER_NUMBER = OSC_HEAD " +
           "left join TUser u1 on u1.USER_NUMBER = OSC_DELEG " +
           "where OSC_DELEG = '" + cUserNumber + "' and len(OSC_DELEG) > 0 " +
           "order by DATE_FROM";

      ObjectDataSource1.SelectParameters.Add("sQuery", cQuery);
    }
  }

  protected void Button_LookupUser_Click(object sender, EventArgs e)
  {
    // An empty box leaves the previous results and messages as they were.
    if (Lookup.Text.Length == 0)
    {
      return;
    }

    string cTextToFind = Lookup.Text;
    // Asterisks are dropped and quotes doubled, and each LIKE wraps the text in %, so it matches
    // anywhere. For example, "Smith J" matches through the surname-then-name expression "Smith
    // John".
    cTextToFind = cTextToFind.Replace("*", "");
    cTextToFind = cTextToFind.Replace("'", "''");

    ResultsList.DataValueField = "USER_ID";
    ResultsList.DataTextField = "USER_FULLNAME";
    // Only users with a nonzero group, bit 1 set in USER_STATUS and a non-empty number are
    // offered; each row shows as "[number] name surname".
    ResultsList.DataSource = GLOBAL.GetList("select USER_ID, '[' + USER_NUMBER + '] ' + " +
        "USER_NAME + ' ' + USER_SURNAME as USER_FULLNAME " +
        "from TUser where USER_GROUP_ID <> 0 and (USER_STATUS & 1) = 1 " +
        "and len(USER_NUMBER) > 0 and (" +
        "USER_USERNAME like '%" + cTextToFind + "%' or USER_SURNAME like '%" + cTextToFind + "%' or " +
        "USER_NUMBER like '%" + cTextToFind + "%' or USER_NAME + ' ' + USER_SURNAME like '%" + cTextToFind + "%' or " +
        "USER_SURNAME + ' ' + USER_NAME like '%" + cTextToFind + "%')");
    ResultsList.DataBind();
    if (ResultsList.Items.Count > 0)
    {
      ResultsList.Visible = true;
      LabelError.Visible = false;
    }
    else
    {
      ResultsList.Visible = false;
      LabelError.Visible = true;
      LabelError.Text = Resources.Resource.ItemNotFound;
    }
  }

  protected void Button_Add_Click(object sender, EventArgs e)
  {
    int iCurrentUser = GLOBAL.GetObjectInt(Session["UserID"]);
    // SelectedValue is the USER_ID bound in the lookup; a calendar with no selected day yields
    // DateTime.MinValue.
    int iNewUser = GLOBAL.GetObjectInt(ResultsList.SelectedValue);
    string cError = "";
    if (GLOBAL.AddDelegation(iCurrentUser, iNewUser, CalendarFrom.SelectedDate, CalendarTo.SelectedDate, ref cError))
    {
      // On failure, AddDelegation reports its message through cError, which is shown instead of
      // redirecting.
      Response.Redirect("Delegation.aspx");
    }
    else
    {
      LabelError.Visible = true;
      LabelError.Text = cError;
    }
  }

  protected void Button_Remove_Click(object sender, EventArgs e)
  {
    // DataKeys is indexed in step with Rows, so index i gives the ID of the row whose checkbox was
    // read.
    for (int i = 0; i < GridView1.Rows.Count; i++)
    {
      GridViewRow row = GridView1.Rows[i];
      bool isChecked = ((CheckBox)row.FindControl("chkSelect")).Checked;
      if (isChecked)
      {
        int iDelegationId = GLOBAL.GetObjectInt(GridView1.DataKeys[i].Value);
        GLOBAL.SqlExecute("delete from Delegation where ID = ", iDelegationId);
      }
    }
    // Runs even when nothing was checked, so the page simply reloads.
    Response.Redirect("Delegation.aspx");
  }

  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    // Set headers columns tooltips
    if (e.Row.RowType == DataControlRowType.Header)
    {
      // Every header cell gets the same tooltip text.
      for (Int16 i = 0; i < GridView1.Columns.Count; i++)
      {
        e.Row.Cells[i].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
      }
    }

    if (e.Row.RowType == DataControlRowType.DataRow)
    {
      // Any bound data row hides the empty-list label; the Remove button is only switched on here,
      // and only by a row whose checkbox is visible.
      LabelDelegationEmpty.Visible = false;
      CheckBox chkSelect = (CheckBox)e.Row.FindControl("chkSelect");
      if (chkSelect.Visible == true)
      {
        Button_Remove.Visible = true;
      }
    }
  }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Page Computer
/// </summary>
/// <remarks>
///  2028  9.85  17/09/2010  BUG01 fixed view settings and user privileges regarding to the customers of the logged user
/// </remarks>
public partial class Computer : Page
{
  #region Properties
  #endregion

  #region "Private/protected functions"

  /// <summary>
  ///  Event Page_init of Page
  /// </summary>
  /// <param name="sender"> source of the control</param>
  /// <param name="e"> event arguments</param>
  protected void Page_Init(object sender, EventArgs e)
  {
    // Settings
    if (Request.QueryString["INVENTORY_NUMBER"] != null)
    {
      // The query string fills the filter during Init, before posted form data is loaded. On a
      // postback the value the user typed replaces it.
      TextBoxINVENTORY_NUMBER.Text = Request.QueryString["INVENTORY_NUMBER"];
    }

    // BUG01
    ObjectDataSource1.SelectParameters["USER_CUSTOMER_ID"].DefaultValue = GLOBAL.GetUserCustomerParameter();

    // Enabling
    Button_LastRun.Enabled = (AccessCheck(CARULE.ROLES.ROLE_ADMINISTRATOR) == null);
    // AccessCheck returns null when the administrator role is granted. Both export buttons stay
    // disabled for every other user.
    Button_LicenseKey.Enabled = (AccessCheck(CARULE.ROLES.ROLE_ADMINISTRATOR) == null);
  }


  /// <summary>
  ///  Event Page_load of Page
  /// </summary>
  /// <param name="sender"> source of the control</param>
  /// <param name="e"> event arguments</param>
  protected void Page_Load(object sender, EventArgs e)
  {
    // The login check runs before the page setup, so the layout is never applied for a user who is
    // not logged in.
    CheckLogin();

    GLOBAL.PageSetup(Page);
  }

  /// <summary>
  /// PageUnload Event</summary>
  /// <param name="sender">source of the Event</param>
  /// <param name="e">Arguments</param>
  protected new void PageUnload(object sender, EventArgs e)
  {
    // Grid settings are saved only on postback. The first GET of the page never overwrites stored
    // settings.
    if (IsPostBack)
    {
      GriedViewSave(GridView1);
    }
  }
  /// <summary>
  /// Eventhandler from button export to excel
  /// </summary>
  /// <param name="sender">Source of the Event</param>
  /// <param name="e">Arguments</param>
  protected void Button_Export_Click(object sender, EventArgs e)
  {
    GLOBAL.ExportToExcel(GridView1);
  }


  /// <summary>
  /// Eventhandler from button 'last run'
  /// </summary>
  /// <param name="sender">Source of the Event</param>
  /// <param name="e">Arguments</param>
  protected void Button_LastRun_Click(object sender, EventArgs e)
  {
    if (this.GridView1.SelectedRow != null)
    {
      // SelectedValue is cast to int, so the grid's DataKey must be an integer column. The cell
      // text at index 14 is passed as-is.
      List<CALASTRUN> result =
       DataLayer.DataLayer.GetInstance(Page).GetCalastRun((int)this.GridView1.SelectedValue, (string)this.GridView1.SelectedRow.Cells[14].Text);
      // The file name is a localised prefix plus today's short date. The date format follows the
      // current culture.
      GLOBAL.ExportToExcel(result,
      (string)GetLocalResourceObject("DataInfo_CALASTRUN") + DateTime.Today.ToShortDateString() + ".xls");
      LabelResult.Text = result.Count.ToString() + " " + GetGlobalResourceObject("Resource", "DataRecordsFound");
    }
    else
    {
      LabelResult.Text = (string)GetGlobalResourceObject("Resource", "NoItemSelected");
    }
  }


  /// <summary>
  /// Eventhandler from button 'license key'
  /// </summary>
  /// <param name="sender">Source of the Event</param>
  /// <param name="e">Arguments</param>
  protected void Button_LicenseKey_Click(object sender, EventArgs e)
  {
    if (this.GridView1.SelectedRow != null)
    {
      List<CALICENSE> result =
       DataLayer.DataLayer.GetInstance(Page).GetCaLicense((int)this.GridView1.SelectedValue, (string)this.GridView1.SelectedRow.Cells[14].Text);
      GLOBAL.ExportToExcel(result,
      (string)GetLocalResourceObject("LicenseData") + DateTime.Today.ToShortDateString() + ".xls");
      LabelResult.Text = result.Count.ToString() + " " + GetGlobalResourceObject("Resource", "DataRecordsFound");
    }
    else
    {
      LabelResult.Text = (string)GetGlobalResourceObject("Resource", "NoItemSelected");
    }
  }


  /// <summary>
  ///  Event RowCreated of GridView1
  /// </summary>
  /// <param name="sender"> source of the control</param>
  /// <param name="e"> event arguments</param>
  protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.DataRow)
    {
      // The hover style is set on the client only, so no postback is needed to highlight a row.
      e.Row.Attributes.Add("onmouseover", "className='PrintedGridViewItemChanged'");
      e.Row.Attributes.Add("onmouseout", "className = \"PrintedGridViewItem\"");

    }
  }

  /// <summary>
  /// event handler from gridview1
  /// </summary>
  /// <param name="sender">object</param>
  /// <param name="e">eventargs</param>
  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.DataRow)
    {
      LinkButton linkButton = (LinkButton)e.Row.Cells[0].Controls[0];
      // CHECK
      DataRowView dataRowView = (DataRowView)(e.Row.DataItem);
      // The first cell's first control must be a LinkButton, or the cast above throws. Both
      // branches below show INVENTORY_NUMBER as its text.
      T_IT_C_COMPUTER page = new T_IT_C_COMPUTER(dataRowView.Row);
      if (String.IsNullOrEmpty(page.FILENAME))
      {
        linkButton.Text = page.INVENTORY_NUMBER;
      }
      else
      {
        try
        {
          // A leading double backslash marks a UNC network path. Any other value is treated as a
          // local path.
          if (page.FILENAME.StartsWith("\\\\"))
          {
            linkButton.PostBackUrl = "file://" + page.FILENAME;
            int index = page.FILENAME.LastIndexOf("\\");
            if (index >= 0)
            {
              linkButton.Text = page.INVENTORY_NUMBER;
            }
            else
            {
              linkButton.ToolTip = "No valid IP-address";
            }
            linkButton.Attributes.Add("Class", "ButtonPrintedGridView");
          }
          else
          {
            //local file
            int index = page.FILENAME.Split('\\').Length - 1;
            if (index >= 0)
            {
              linkButton.Text = page.INVENTORY_NUMBER;
            }
            else
            {
              linkButton.ToolTip = "No valid Path";
            }
            linkButton.Attributes.Add("Class", "ButtonPrintedGridView");
          }
        }
        catch (Exception f)
        {
          linkButton.ToolTip = "No valid Path";
          // Exceptions are reported in the result label, so one bad path does not stop the rest of
          // the grid from binding.
          LabelResult.Text = f.Message;
        }
      }
      // CHECK
      // ALLOW
      if (e.Row.DataItem is DataRowView)
      {
        // Column 14 must hold a control with ID "LAST_RUN". The export handlers also read column
        // 14's cell text, so moving that column affects both the colouring and the export
        // parameters.
        WebControl linkButton2 = (WebControl)e.Row.Cells[14].FindControl("LAST_RUN");
        dataRowView = (DataRowView)(e.Row.DataItem);
        T_IT_C_COMPUTER row = new T_IT_C_COMPUTER(dataRowView.Row);
        // The row colour comes from two flags. ALLOWED == 0 always gives red text. Without a
        // PRODUCTUSAGE_BEGINDATE, the class is "DisallowedComputer" or none. With one, the class
        // is the matching "...NotInstalledWithData" name.
        if (String.IsNullOrEmpty(row.PRODUCTUSAGE_BEGINDATE))
        {
          if (row.ALLOWED == 0)
          {
            linkButton2.CssClass = "DisallowedComputer";
            linkButton.CssClass = "DisallowedComputer";
            linkButton2.ForeColor = System.Drawing.Color.Red;
            linkButton.ForeColor = System.Drawing.Color.Red;

          }
          else
          {
            linkButton2.CssClass = "";
            linkButton.CssClass = "";
            linkButton2.ForeColor = System.Drawing.Color.Black;
            linkButton.ForeColor = System.Drawing.Color.Black;
          }
        }
        else
        {
          if (row.ALLOWED == 0)
          {
            linkButton2.CssClass = "DisallowedComputerNotInstalledWithData";
            linkButton.CssClass = "DisallowedComputerNotInstalledWithData";
            linkButton2.ForeColor = System.Drawing.Color.Red;
            linkButton.ForeColor = System.Drawing.Color.Red;
          }
          else
          {
            linkButton2.CssClass = "AllowedComputerNotInstalledWithData";
            linkButton.CssClass = "AllowedComputerNotInstalledWithData";
            linkButton2.ForeColor = System.Drawing.Color.Black;
            linkButton.ForeColor = System.Drawing.Color.Black;
          }
        }
      }
      // ALLOW
    }
  }

  /// <summary>
  /// Eventhandler from the Gridview
  /// 
  /// Eventhandler from the Gridview</summary>
  /// <param name="sender">Source of the Event</param>
  /// <param name="e">Arguments</param>
  protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
  {
    System.Web.UI.WebControls.GridView gridViewHandler = (System.Web.UI.WebControls.GridView)sender;
    // The direction is worked out from the grid's previous sort, then written back to the event so
    // the grid toggles.
    e.SortDirection = GLOBAL.SortDirectionFromGridViewToDataView(gridViewHandler, e);
    // The sort is stored in GLOBAL.OrderByColumns_Computer together with this page, so the
    // ordering can be reused elsewhere.
    GLOBAL.OrderByColumns_Computer.Direction=GLOBAL.SortDirectionFromGridViewToDataView(GridView1,e);
    GLOBAL.OrderByColumns_Computer.Expression=e.SortExpression;
    GLOBAL.OrderByColumns_Computer.Page=Page;
  }

  #endregion Private/protected functions
}

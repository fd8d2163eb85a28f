/*
 * Renders one computer's record: the computer, its assigned user, the latest scan status, a
 * software grid (GridView1) that classifies each product, and a device grid (GridView2). Page_Load
 * works out the computer ID from the query string or a column lookup, applies role checks taken
 * from the session, and builds customer-specific SQL that reaches both ObjectDataSources as their
 * "sQuery" parameter. It then fills the text boxes through OleDb readers. Row events hide columns
 * and turn numeric ALLOWED codes into text and colours. The Uninstall and Legalize buttons record
 * TUninstallation rows and send service-desk requests or e-mails, using session values that
 * Page_Load stored.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Net.Mail;
using System.Text;

public partial class Computer : BasePage
{
  protected Label Label1;
  protected Label LabelCurrentDate;
  protected Label LabelTitle;
  protected Label LabelComputer;
  protected Label LabelComputerName;
  protected TextBox ComputerName;
  protected Label LabelScanDate;
  protected TextBox Scan_Date;
  protected Label LabelRegisterNumber;
  protected TextBox RegisterNumber;
  protected Label LabelAssignedUser;
  protected TextBox AssignedUser;
  protected HiddenField AssignedUserNumber;
  protected Label LabelModel;
  protected TextBox Model;
  protected Label LabelProductNumber;
  protected TextBox ProductNumber;
  protected Label LabelComputerItem1;
  protected TextBox ComputerItem1;
  protected Label LabelComputerItem2;
  protected TextBox ComputerItem2;
  protected Label LabelComputerItem3;
  protected TextBox ComputerItem3;
  protected Label LabelComputerItem4;
  protected TextBox ComputerItem4;
  protected Label LabelComputerCustomItem;
  protected TextBox ComputerCustomItem;
  protected HtmlTable table_computer_info;
  protected Label LabelComputer_2;
  protected Label LabelComputerName_2;
  protected TextBox ComputerName_2;
  protected Label LabelRegisterNumber_2;
  protected TextBox RegisterNumber_2;
  protected Label LabelModel_2;
  protected TextBox Model_2;
  protected Label LabelComputerItem2_2;
  protected TextBox ComputerItem2_2;
  protected Label LabelProductNumber_2;
  protected TextBox ProductNumber_2;
  protected Label LabelComputerItem3_2;
  protected TextBox ComputerItem3_2;
  protected Label LabelScanDate_2;
  protected TextBox Scan_Date_2;
  protected Label LabelComputerItem4_2;
  protected TextBox ComputerItem4_2;
  protected HtmlTable table_computer_info2;
  protected Label LabelUser;
  protected Label LabelCurrentUserFullname;
  protected TextBox CurrentUserFullname;
  protected Label LabelUserItem1;
  protected TextBox UserItem1;
  protected Label LabelNumber;
  protected TextBox Number;
  protected Label LabelUserItem2;
  protected TextBox UserItem2;
  protected Label LabelEmail;
  protected TextBox Email;
  protected Label LabelUserItem3;
  protected TextBox UserItem3;
  protected Label LabelProfession;
  protected TextBox Profession;
  protected Label LabelUserItem4;
  protected TextBox UserItem4;
  protected Label LabelDepartment;
  protected TextBox Department;
  protected Label LabelPhone;
  protected TextBox Phone;
  protected HtmlTable table_user_info;
  protected HtmlGenericControl user_info;
  protected HtmlGenericControl computer_user_info;
  /// <summary>
  /// Two language variants of the same user control; GetInfo1Control picks one by session language,
  /// and SendRequest uses the visibility of its "InfoComputer" child to tell its review phase from
  /// its send phase.
  /// </summary>
  protected ASP.info1sk_ascx Info1SK;
  protected ASP.info1en_ascx Info1EN;
  protected Label LabelHardware;
  protected ObjectDataSource ObjectDataSource2;
  protected GridView GridView2;
  protected Button Button_Export_Hardware;
  protected Button Button_Uninstall;
  protected Label LabelToEmail;
  protected DropDownList ToEmailList;
  protected Button Button_Legalize;
  protected HtmlGenericControl buttons;
  protected Label LabelInformation;
  protected Label LabelSoftware;
  protected Label LabelLicensingRate;
  protected Label LabelLicensingRateValue;
  protected HtmlTable tablesoftware;
  protected Label LabelTitle2;
  protected ObjectDataSource ObjectDataSource1;
  protected GridView GridView1;
  protected Button Button_Export;
  protected Button Button_Print;
  protected Button Button_LastRun;
  protected Button Button_LicenseKey;
  protected Label LabelDisallowed;
  protected Label LabelDisallowed2;
  protected Label LabelAllowed;
  protected Label LabelAllowed2;
  protected Label LabelNotInstalled;
  protected Label LabelNotInstalled2;
  protected Label LabelNotInstalledD;
  protected Label LabelNotInstalled2D;
  protected HtmlGenericControl Legend;
  protected HyperLink HyperLink_Back;
  /// <summary>
  /// Holds a selection count that GridView1_Sorting resets to "0" whenever the software grid is
  /// re-sorted.
  /// </summary>
  protected HiddenField hiddenChkCount;
  /// <summary>
  /// hiddenSum1 and hiddenSum2 are counters that GridView1_RowDataBound increments once per data
  /// row, keyed on the row's ALLOWED code; they are shown in the OBRAREL title suffix together with
  /// hiddenSum3.
  /// </summary>
  protected HiddenField hiddenSum1;
  protected HiddenField hiddenSum2;
  protected HiddenField hiddenSum3;
  protected HtmlGenericControl elnovo_bottom;

  /// <summary>
  /// Computer whose data the page shows. It starts from the ID query value and may be replaced by a
  /// column lookup or an SN lookup. Its digits are pasted into every SQL text on the page, so a
  /// value of 0 matches no computer row.
  /// </summary>
  private int nID;
  /// <summary>
  /// User whose details are shown. It is chosen by role in Page_Load and then overwritten with
  /// USER_ID from the record actually read, so the follow-up TUser lookup and the legalization
  /// recipient list in SendRequest refer to that same user.
  /// </summary>
  private int nUserID;
  /// <summary>
  /// Scratch value for two access checks: the computer bound to a plain user's session, and the
  /// result of the OBRAREL group-membership query; 0 means no match.
  /// </summary>
  private int nComputerID;
  /// <summary>
  /// LastRun and LicenseKey query flags. A value above 0 adds the usage-date and license-key
  /// columns to the OBRAREL query, while GridView1_RowCreated shows cells 14 to 16 only when the
  /// value is exactly 1.
  /// </summary>
  private int nLastRun;
  private int nLicenseKey;

  /// <summary>
  /// Builds the whole view. In order it resolves the computer ID, decides whether the page runs
  /// embedded, applies role and status checks, adjusts the layout per customer, builds the software
  /// and hardware queries, and finally reads the user, computer and scan rows into the text boxes.
  /// </summary>
  protected void Page_Load(object sender, EventArgs e)
  {
    nID = GLOBAL.GetObjectInt(Request.QueryString["ID"]);

    // A product (serial) number. Privileged roles use it to look up the computer; for a user with
    // no role its mere presence triggers the unauthorized-request error further down.
    string sIdentifier = GLOBAL.GetObjectString(Request.QueryString["SN"]);

    int isCoordinator = GLOBAL.GetObjectInt(Session["IsCoordinator"]);
    int isHead = GLOBAL.GetObjectInt(Session["IsHead"]);
    int isAdmin = GLOBAL.GetObjectInt(Session["Admin"]);
    int isDelegate = GLOBAL.GetObjectInt(Session["IsDelegate"]);
    int nRequest = GLOBAL.GetObjectInt(Session["Request"]);  
    // Type is stored in ViewState below so that row events on later postbacks can still read it.
    int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
    int nOnlySW = GLOBAL.GetObjectInt(Request.QueryString["OnlySW"]);
    int nOnlyHW = GLOBAL.GetObjectInt(Request.QueryString["OnlyHW"]);
    nLastRun = GLOBAL.GetObjectInt(Request.QueryString["LastRun"]);
    nLicenseKey = GLOBAL.GetObjectInt(Request.QueryString["LicenseKey"]);

    // Set when the computer is addressed by a column value rather than by ID; this mode hides the
    // back link, derives the admin flag from TUser and relaxes the UserStatus redirect for admins.
    bool bEmbedded = false;

    // Tries the query parameters in a fixed priority and keeps the first non-empty one; sParam
    // holds the parameter name, which is also used as the TComputer column name in the lookup.
    // Example: with COMPUTER_NUMBER=12 and COMPUTER_UID=x both present, COMPUTER_NUMBER wins
    // because it is tested first.
    string sParam = "COMPUTER_NAME";
    string sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NAME"]);

    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_ID";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ID"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_NUMBER";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NUMBER"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_PRODUCTNUMBER";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_PRODUCTNUMBER"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_ITEM1";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM1"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_ITEM2";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM2"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_ITEM3";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM3"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_ITEM4";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM4"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_NOTE";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NOTE"]);
    }
    if (sValue.Length == 0)
    {
      sParam = "COMPUTER_UID";
      sValue = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_UID"]);
    }

    // Single quotes are doubled so the value stays one SQL string literal, e.g. O'Hara becomes
    // O''Hara. If no row matches, the lookup result is the 0 that the nID == 0 check below turns
    // into an ItemNotFound error.
    if (sValue.Length > 0)
    {
      nID = GLOBAL.SqlGetNumber("select COMPUTER_ID from TComputer where " + sParam + " = '" + sValue.Replace("'", "''") + "'");

      // Strips a domain prefix from the Windows identity, e.g. DOMAIN\jdoe becomes jdoe; the name
      // is upper-cased first when the Oracle flag is set. A name that starts with a backslash
      // (index 0) is kept whole.
      string sRequestorName = User.Identity.Name;
      if (GLOBAL.m_bOracle > 0)
        sRequestorName = sRequestorName.ToUpper();
      int nIndex = sRequestorName.IndexOf('\\');
      string sRequestor = sRequestorName;
      if (nIndex > 0)
        sRequestor = sRequestorName.Substring(nIndex + 1);
      // The admin bit of USER_ROLE sets isAdmin for the rest of the request, regardless of the
      // Admin session value read above.
      int role = GLOBAL.SqlGetNumber("select USER_ROLE from TUser where USER_USERNAME = '" + sRequestor.Replace("'", "''") + "'");
      if ((role & (int)GLOBAL.Role.Admin) > 0)
        isAdmin = 1;

      bEmbedded = true;

      HyperLink_Back.Visible = false;
    }

    if (bEmbedded)
    {
      // In embedded mode OBRAREL non-admins are sent back to Default.aspx. Response.Redirect(url)
      // ends the response by default, and the return makes the stop explicit.
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL && isAdmin == 0)
      {
        Response.Redirect("Default.aspx");
        return;
      }
      if (nID == 0)
      {
        Label1.Visible = true;
        Label1.Text = Resources.Resource.Error + ": " + Resources.Resource.ItemNotFound;
        GridView1.Visible = false;
        GridView2.Visible = false;
      }
    }
 
    // A session whose UserStatus is 0 is redirected, except when the page runs embedded for an
    // admin. Example: embedded with isAdmin 1 passes; not embedded with any role is redirected
    // when UserStatus is 0.
    if ((!bEmbedded || isAdmin == 0) && GLOBAL.GetObjectInt(Session["UserStatus"]) == 0)
      Response.Redirect("Default.aspx");

    // The CYRETIX layout shows a licensing-rate badge. A rate below 100 is painted red, otherwise
    // green; e.g. 85 shows "85 %" on red and 100 shows "100 %" on green.
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.CYRETIX) // CYRETIX
    {
      table_computer_info.Width = "100%";
      table_user_info.Width = "100%";
      LabelAssignedUser.Text = "Zodpovìdná osoba";
      LabelRegisterNumber.Text = "Inventární èíslo";
      user_info.Visible = false;

      LabelCurrentDate.Visible = true;
      LabelCurrentDate.Text = DateTime.Now.ToShortDateString() + ' ' + DateTime.Now.ToShortTimeString();

      LabelLicensingRate.Visible = true;
      LabelLicensingRateValue.Visible = true;
      int nLicensingRate = GLOBAL.GetLicensingRate(nID, 0);
      if (nLicensingRate < 100)
        LabelLicensingRateValue.BackColor = Color.Red;
      else
        LabelLicensingRateValue.BackColor = Color.Green;
      LabelLicensingRateValue.Text = nLicensingRate.ToString() + " %"; 
    }

    // The ELNOVO layout hides the title and back link, shows both request buttons and flattens
    // grid styling; for the sk-SK language three labels get fixed Slovak texts.
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.ELNOVO)
    {
      LabelTitle.Visible = false;

      HyperLink_Back.Visible = false;
      table_computer_info.Width = "100%";
      table_user_info.Width = "100%";
      user_info.Visible = false;
      Button_Legalize.Visible = true;
      Button_Uninstall.Visible = true;

      Button_Uninstall.Text = Resources.Resource.Uninstallation + " SW";
      Button_Legalize.Text = Resources.Resource.Legalize + " SW";

      LabelTitle.Visible = false;

      GridView1.BorderWidth = Unit.Pixel(0);
      GridView1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
      GridView1.RowStyle.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);

      GridView2.BorderWidth = Unit.Pixel(0);
      GridView2.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
      GridView2.RowStyle.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);

      // Language comes from the session; only the exact value sk-SK switches the texts, any other
      // value keeps the resource defaults.
      string sLanguage = GLOBAL.GetObjectString(System.Web.HttpContext.Current.Session["UserLanguage"]);
      if (sLanguage == "sk-SK")
      {
        LabelAssignedUser.Text = "Používateľ PC";
        LabelUser.Text = LabelAssignedUser.Text;
        LabelSoftware.Text = "Zoznam identifikovaného SW";
      }
    }

    // OnlySW and OnlyHW narrow the page to one grid; when both are above 0 the outer test fails
    // and nothing is hidden. Example: OnlySW=1 hides the hardware grid and its export, while
    // OnlyHW=1 hides the software grid, licensing rate and software buttons.
    if (nOnlySW <= 0 || nOnlyHW <= 0)
    {
      if (nOnlySW > 0)
      {
        GridView2.Visible = false;
        Button_Export_Hardware.Visible = false;
      }
      else
      if (nOnlyHW > 0)
      {
        GridView1.Visible = false;
        LabelLicensingRate.Visible = false;
        LabelLicensingRateValue.Visible = false;
        Button_Export.Visible = false;
        Button_Legalize.Visible = false;
        Button_Uninstall.Visible = false;
      }
    }

    // GridView1_RowCreated reads this back from ViewState, so the value survives postbacks that
    // carry no query string changes.
    ViewState["Type"] = nType;
    // The presence of an Excel parameter, even with an empty value, turns the response into an
    // .xls attachment named Computer.xls; the headers are set before any content is written.
    object Excel = Request.QueryString["Excel"];
    if (Excel != null)
    {
      Response.Clear();

      Response.Charset = "utf-8";
      Response.ContentEncoding = System.Text.Encoding.GetEncoding("windows-1250");
      Response.AddHeader("content-disposition", string.Format("attachment; filename={0}", "Computer.xls"));
      Response.ContentType = "application/ms-excel";
    }

    // A user with no role may view only the computer stored in the session. Example: session
    // ComputerID 5 with ID=7 gives the error, ComputerID 0 passes, and any SN value gives the
    // error.
    if (isAdmin == 0 && isHead == 0 && isCoordinator == 0 && isDelegate == 0)
    {
      nComputerID = GLOBAL.GetObjectInt(HttpContext.Current.Session["ComputerID"]);
      if ((nComputerID > 0 && nComputerID != nID) || sIdentifier.Length > 0)
      {
        Label1.Visible = true;
        Label1.Text = Resources.Resource.Error + ": " + Resources.Resource.UnauthorizedRequest;
        GridView1.Visible = false;
        GridView2.Visible = false;
        Button_Export_Hardware.Visible = false;
        Button_Export.Visible = false;
        computer_user_info.Visible = false;
      }
    }

    // Privileged roles take the user from the UserID query value. An SN value replaces nID by a
    // product-number lookup and clears the user, so the fallback below picks the lowest user ID
    // sharing that computer.
    if (isAdmin > 0 || isHead > 0 || isCoordinator > 0 || isDelegate > 0)
    {
      nUserID = GLOBAL.GetObjectInt(Request.QueryString["UserID"]);

      if (sIdentifier.Length > 0)
      {
        nID = GLOBAL.SqlGetNumber("select COMPUTER_ID from TComputer where COMPUTER_PRODUCTNUMBER = '" + sIdentifier.Replace("'", "''") + "'");
        if (nID == 0)
        {
          Label1.Visible = true;
          Label1.Text = Resources.Resource.Error + ": " + Resources.Resource.ItemNotFound;
          GridView1.Visible = false;
          GridView2.Visible = false;
        }
        nUserID = 0;
      }

      if (nUserID == 0)
        nUserID = GLOBAL.SqlGetNumber("select min(COMPUTERSHARE_USER_ID) from TComputerShare where COMPUTERSHARE_COMPUTER_ID = " + nID);
    }
    else
    if (bEmbedded)
    {
      // Embedded requests from users with no role also take the lowest sharing user ID; plain
      // requests show the session's own user.
      nUserID = GLOBAL.SqlGetNumber("select min(COMPUTERSHARE_USER_ID) from TComputerShare where COMPUTERSHARE_COMPUTER_ID = " + nID);
    }
    else
    {
      nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
    }

    // For OBRAREL heads and delegates with a selected group, the computer must be shared with a
    // user returned by fnGetGroupUsers for that group (child groups included per
    // IncludeChildGroups); a result of 0 hides the data and shows the unauthorized error.
    if (isAdmin == 0)
    {
      if (isHead > 0 || isDelegate > 0)
      {
        if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL && GLOBAL.GetObjectInt(Session["SelectedGroupID"]) > 0)
        {
          nComputerID = GLOBAL.SqlGetNumber("select COMPUTERSHARE_COMPUTER_ID from TComputerShare where COMPUTERSHARE_COMPUTER_ID = " + nID + " and COMPUTERSHARE_USER_ID in " +
            "(select USER_ID from dbo.fnGetGroupUsers(" + GLOBAL.GetObjectString(Session["SelectedGroupID"]) + ", " + GLOBAL.GetObjectInt(Session["IncludeChildGroups"]) + "))");
          if (nComputerID == 0)
          {
            Label1.Visible = true;
            Label1.Text = Resources.Resource.Error + ": " + Resources.Resource.UnauthorizedRequest;
            GridView1.Visible = false;
            GridView2.Visible = false;
            Button_Export_Hardware.Visible = false;
            computer_user_info.Visible = false;
          }
        }
      }
    }

    if (!IsPostBack)
    {
      // Back is a one-shot session value: SendRequest stores the current URL there and it is
      // consumed and cleared here, so a later load does not reuse it.
      string sBack = GLOBAL.GetObjectString(Session["Back"]);
      if (sBack.Length > 0)
      {
        HyperLink_Back.NavigateUrl = sBack;
        Session["Back"] = "";
      }

      // SQL expression for the display name; it appears in select, group by and order by, and the
      // group-by copy must match the select copy text for text for the query to group correctly.
      const string sNAME = "PRODUCT_NAME + ' ' + PRODUCT_VERSION";
      string sQueryTmp = "";

      // Item captions are keyed from 1; captions 1 to 4 are read only when at least four exist and
      // the custom caption (key 5) only when there are more than four. A caption left empty hides
      // both its label and its text box.
      if (GLOBAL.mapComputerItems.Count >= 4)
      {
        if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL)
        {
          LabelComputerItem2_2.Text = GLOBAL.mapComputerItems[2];
          LabelComputerItem3_2.Text = GLOBAL.mapComputerItems[3];
          LabelComputerItem4_2.Text = GLOBAL.mapComputerItems[4];
        }
        else
        {
          LabelComputerItem1.Text = GLOBAL.mapComputerItems[1];
          LabelComputerItem2.Text = GLOBAL.mapComputerItems[2];
          LabelComputerItem3.Text = GLOBAL.mapComputerItems[3];
          LabelComputerItem4.Text = GLOBAL.mapComputerItems[4];
        }

        if (GLOBAL.mapComputerItems.Count > 4)
        {
          LabelComputerCustomItem.Text = GLOBAL.mapComputerItems[5];
        }

        // In the OBRAREL case only the _2 captions are filled, so these tests run on whatever text
        // the first-table labels already have.
        if (LabelComputerItem1.Text.Length == 0)
        {
          LabelComputerItem1.Visible = false;
          ComputerItem1.Visible = false;
        }
        if (LabelComputerItem2.Text.Length == 0)
        {
          LabelComputerItem2.Visible = false;
          ComputerItem2.Visible = false;
        }
        if (LabelComputerItem3.Text.Length == 0)
        {
          LabelComputerItem3.Visible = false;
          ComputerItem3.Visible = false;
        }
        if (LabelComputerItem4.Text.Length == 0)
        {
          LabelComputerItem4.Visible = false;
          ComputerItem4.Visible = false;
        }
        if (LabelComputerCustomItem.Text.Length == 0)
        {
          LabelComputerCustomItem.Visible = false;
          ComputerCustomItem.Visible = false;
        }
      }

      // Same caption rule for the four user items: an empty caption hides the label and its text
      // box.
      if (GLOBAL.mapUserItems.Count >= 4)
      {
        LabelUserItem1.Text = GLOBAL.mapUserItems[1];
        LabelUserItem2.Text = GLOBAL.mapUserItems[2];
        LabelUserItem3.Text = GLOBAL.mapUserItems[3];
        LabelUserItem4.Text = GLOBAL.mapUserItems[4];

        if (LabelUserItem1.Text.Length == 0)
        {
          LabelUserItem1.Visible = false;
          UserItem1.Visible = false;
        }
        if (LabelUserItem2.Text.Length == 0)
        {
          LabelUserItem2.Visible = false;
          UserItem2.Visible = false;
        }
        if (LabelUserItem3.Text.Length == 0)
        {
          LabelUserItem3.Visible = false;
          UserItem3.Visible = false;
        }
        if (LabelUserItem4.Text.Length == 0)
        {
          LabelUserItem4.Visible = false;
          UserItem4.Visible = false;
        }
      }

      // QUAVOVEX and OBRAREL show no hardware grid and no custom computer item.
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX || GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL)
      {
        GridView2.Visible = false;
        Button_Export_Hardware.Visible = false;
        LabelComputerCustomItem.Visible = false;
        ComputerCustomItem.Visible = false;
      }

      // Filter text from AddProductsFilter; it is appended to the OBRAREL and default software
      // queries, and the QUAVOVEX query does not include it.
      string sQuerySW = "";
      GLOBAL.AddProductsFilter(ref sQuerySW);

      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX) // QUAVOVEX
      {
        LabelNumber.Text = "R-identifikace";
        LabelComputerItem3.Visible = false;
        ComputerItem3.Visible = false;
        LabelComputerItem4.Visible = false;
        ComputerItem4.Visible = false;

        LabelUserItem4.Visible = false;
        UserItem4.Visible = false;

        // Returning the value of the confirm functions from onclick lets the browser cancel the
        // postback when they return false.
        Button_Uninstall.Attributes.Add("onclick", "return confirmmsg();");
        Button_Legalize.Attributes.Add("onclick", "return confirmmsg2();");
        Button_Legalize.Visible = true;

        // QUAVOVEX list: only products installed on the computer (inner join, ADDITION > 1),
        // excluding category 3 and platform 3. ALLOWED is 1 when the product is in a SW profile
        // for this computer or has platform 1 while no license count is joined, or when a license
        // share exists for the computer; otherwise it is 2. Ordering by ALLOWED descending puts
        // the 2 rows first. @nComputerID is a text placeholder replaced later, not a bound
        // parameter.
        sQueryTmp = "select PRODUCT_ID, " + sNAME + " as PRODUCT, MANUFACTURER_NAME, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME, " +
          "dbo.fGetSwProfiles(@nComputerID, PRODUCT_ID) as SWPROFILE, " +
          "max(FILEPATH_PATH) as FILEPATH_PATH, 0 as FOUND, " +
          "UNINSTALLATION_DATE, '' as UNINSTALLATION_USER, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE, " +
          "case when ((LEN(dbo.fGetSwProfiles(@nComputerID, PRODUCT_ID)) > 0 or PRODUCT_PLATFORM = 1) and count(LICENSE_COUNT) = 0) or (count(LICENSESHARE_COMPUTER_ID) > 0) then 1 else 2 end as ALLOWED, " +
          "'' as FILEPATH_PATH, '' as FILEINST_CREATEDDATE, " +
          "'' as FILEOWNER_USERNAME, NULL as PRODUCTUSAGE_BEGINDATE, '' as LICENSED, 0 as PRODUCT_LICENSING, '' as LICENSE_INSTALLKEY, '' as LICENSE_CATEGORY " +
          "from vProduct " + 
          "inner join TProductInst on PRODUCTINST_COMPUTER_ID = @nComputerID and PRODUCTINST_ADDITION > 1 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID " +
          "inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID " +  
          "left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING " +
          "left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY " + 
          "left join TFileHeader on FILEHEADER_PRODUCT_ID = PRODUCT_ID " +
          "left join TFileInst on FILEINST_FILEHEADER_ID = FILEHEADER_ID and FILEINST_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and FILEINST_ADDITION > 1 " + 
          "left join TFileOwner on FILEINST_OWNER_ID = FILEOWNER_ID " +
          "left join TFilePath on FILEINST_FILEPATH_ID = FILEPATH_ID " +
          "left join TUninstallation on UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and UNINSTALLATION_PRODUCT_ID = PRODUCT_ID " +
          "left join TLicense on LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_STATUS = 1 " +
          "left join TLicenseShare on LICENSESHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and LICENSESHARE_LICENSE_ID = LICENSE_ID " +
          "where PRODUCTINST_COMPUTER_ID = @nComputerID and PRODUCT_CATEGORY <> 3 and PRODUCT_PLATFORM <> 3" + 
          GLOBAL.AddPackageProductsQuery(Session["FilterPackageMembers"], nID) +
          " and PRODUCTINST_COMPUTER_ID = @nComputerID and PRODUCTINST_ADDITION > 1 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID "+
          "group by PRODUCT_ID, PRODUCTINST_PRODUCT_ID, " + sNAME + ", MANUFACTURER_NAME, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME, dbo.fGetSwProfiles(@nComputerID, PRODUCT_ID), PRODUCT_PLATFORM, " +
          "UNINSTALLATION_DATE, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE," +
          "case when LEN(dbo.fGetSwProfiles(@nComputerID, PRODUCT_ID)) > 0 or PRODUCT_PLATFORM = 1 then 1 else 2 end " +
          "order by ALLOWED desc, PRODUCT";
        // Widens the license-share test so that an install row pointing at a license also counts.
        // It works by exact text match, so editing that fragment of the query above silently stops
        // the replacement.
        sQueryTmp = sQueryTmp.Replace("count(LICENSESHARE_COMPUTER_ID) > 0", "(count(LICENSESHARE_COMPUTER_ID) > 0 or min(PRODUCTINST_D_LICENSE_ID) > 0)");
      } // QUAVOVEX
      else if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL) // OBRAREL
      {
        // OBRAREL swaps in the second computer table, selects the third menu item of the master
        // page's Menu1 and shows the legend; LastRun and LicenseKey buttons are for admins only.
        table_computer_info.Visible = false;
        table_computer_info2.Visible = true;

        Button_LastRun.Visible = (isAdmin > 0);
        Button_LicenseKey.Visible = (isAdmin > 0);
        Button_Legalize.Visible = true;

        Menu menu = (Menu)(Master.FindControl("Menu1"));
        menu.Items[2].Selected = true;

        Legend.Visible = true;

        LabelComputerItem1.Visible = false;
        ComputerItem1.Visible = false;
        LabelUserItem1.Visible = false;
        UserItem1.Visible = false;
        LabelUserItem2.Visible = false;
        UserItem2.Visible = false;  
        LabelUserItem4.Visible = false;
        UserItem4.Visible = false;                     
        LabelPhone.Visible = false;
        Phone.Visible = false;

        // Admins also see the not-installed legend entries, which matches the query below adding
        // licensed-but-not-installed products only for admins.
        if (isAdmin > 0)
        {
          LabelNotInstalled.Visible = true;
          LabelNotInstalled2.Visible = true;
          LabelNotInstalledD.Visible = true;
          LabelNotInstalled2D.Visible = true;
        }

        GridView1.AlternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);

        // OBRAREL codes are decided by the first WHEN that matches, so order matters. 8 means a
        // license for the product is referenced by an install on this computer while the product
        // itself has no install there; 7 means not installed; 4 means the product is in a
        // disable-uninstall profile; 2 means a direct license; 5 means a basic profile; 0 means a
        // disallowed profile for this computer; 5 means an allowed profile for it. Products in
        // hidden profiles are dropped. Example: a product in both the basic and a disallowed
        // profile yields 5, because the s1 test comes first.
        sQueryTmp = "select  case  when PRODUCT_ID = (select max(l.LICENSE_PRODUCT_ID) from TLicense l, TProductInst pi " +
             " left join TProductInst pi1 on pi1.PRODUCTINST_PRODUCT_ID = PRODUCT_ID and pi1.PRODUCTINST_COMPUTER_ID = @nComputerID " +
             " where pi.PRODUCTINST_D_LICENSE_ID = l.LICENSE_ID and @nComputerID = pi.PRODUCTINST_COMPUTER_ID and l.LICENSE_PRODUCT_ID = PRODUCT_ID and pi1.PRODUCTINST_ID is null) then 8 " +
             "when PRODUCTINST_COMPUTER_ID is null then 7 " +
             "when count(s5.SWPROFILECONTENT_PRODUCT_ID) > 0 then 4 " +
             "when min(PRODUCTINST_D_LICENSE_ID) > 0 then 2 " +
             "when count(s1.SWPROFILECONTENT_PRODUCT_ID) > 0 then 5 " +
             "when (count(s4.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s4.SWPROFILECONTENT_PRODUCT_ID) > 0) then 0 " +
             "when (count(s2.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) > 0) then 5 " +
             "when (count(s1.SWPROFILECONTENT_PRODUCT_ID) = 0 or (count(s2.SWPROFILESHARE_COMPUTER_ID) = 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) = 0)) and " +
             "(CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS = 1) > 0 THEN 1 ELSE count(LICENSESHARE_COMPUTER_ID) END) = 0 then 0 " +
             "when (count(s1.SWPROFILECONTENT_PRODUCT_ID) > 0 or (count(s2.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) > 0)) and " +
             "count(LICENSESHARE_COMPUTER_ID) = 0 then 1 " +
             "else 2 end as ALLOWED, min(PRODUCTINST_D_LICENSE_ID) as LICENSED," +
             (nLastRun > 0 ? " max(PRODUCTUSAGE_BEGINDATE) as PRODUCTUSAGE_BEGINDATE," : "NULL as PRODUCTUSAGE_BEGINDATE,") +
             " PRODUCT_ID, " + sNAME + " as PRODUCT, MANUFACTURER_NAME, PRODUCT_LICENSING, max(PRODUCTLICENSING_NAME) as PRODUCTLICENSING_NAME, max(PRODUCTCATEGORY_NAME) as PRODUCTCATEGORY_NAME, " +
             " max(FILEPATH_PATH) as FILEPATH_PATH, " +
             " max(FILEINST_CREATEDDATE) as FILEINST_CREATEDDATE, " +
             "max(FILEOWNER_USERNAME) as FILEOWNER_USERNAME, " +
             "0 as PRODUCT_PLATFORM, count(PRODUCTINST_COMPUTER_ID) as FOUND, " +
             "USER_SURNAME + ' ' + USER_NAME as UNINSTALLATION_USER, " +
             "UNINSTALLATION_DATE, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE, max(s2.SWPROFILE_NAME) as SWPROFILE, " +
             (nLicenseKey > 0 ? " max(LICENSE_INSTALLKEY) as LICENSE_INSTALLKEY," : "NULL as LICENSE_INSTALLKEY,") +
             (nLicenseKey > 0 ? " max(LICENSE_CATEGORY) as LICENSE_CATEGORY" : "NULL as LICENSE_CATEGORY") +
             " from vProduct" +
             " inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID" +
             " left join TProductInst on PRODUCTINST_COMPUTER_ID = @nComputerID and PRODUCTINST_ADDITION > 1 and PRODUCTINST_PRODUCT_ID = PRODUCT_ID" +
             " left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING" +
             " left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY" +
             " left join TUninstallation on UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and UNINSTALLATION_PRODUCT_ID = PRODUCT_ID" +
             " left join (TLicense inner join TLicenseShare on LICENSESHARE_COMPUTER_ID = @nComputerID and " +
                                         "LICENSESHARE_LICENSE_ID = LICENSE_ID) on LICENSE_PRODUCT_ID = PRODUCT_ID" +
                  " and LICENSE_STATUS = 1" +
             " left join (TFileInst inner join TFilePath on FILEPATH_ID = FILEINST_FILEPATH_ID) on FILEINST_ID = PRODUCTINST_FILEINST_ID and FILEINST_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and FILEINST_ADDITION > 1" +
             " left join TFileOwner on FILEINST_OWNER_ID = FILEOWNER_ID" +
             " left join TUser on USER_ID = UNINSTALLATION_ADMIN_ID" + 
             (nLastRun > 0 ? " left join (TProductUsage inner join TFileHeader on PRODUCTUSAGE_FILEHEADER_ID = FILEHEADER_ID) on PRODUCTUSAGE_COMPUTER_ID = @nComputerID and FILEHEADER_PRODUCT_ID = PRODUCT_ID" : "")  +
             " left join vSwProfileBasic s1 on s1.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
             " left join vSwProfileAllowed s2 on s2.SWPROFILESHARE_COMPUTER_ID = @nComputerID" +
                 " and s2.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
             " left join vSwProfileDisallowed s4 on s4.SWPROFILESHARE_COMPUTER_ID = @nComputerID" +
                 " and s4.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
             " left join vSwProfileHidden s3 on s3.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
             " left join vSwProfileDisableUninstall s5 on s5.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID" +
             " where s3.SWPROFILECONTENT_PRODUCT_ID is null" +
             " and PRODUCT_ID in ( select PRODUCTINST_PRODUCT_ID from TProductInst " +
                                  "where PRODUCTINST_COMPUTER_ID = @nComputerID " +
                                  "and PRODUCTINST_ADDITION > 1" +
                                   (isAdmin > 0 ?
                                   " union " +
                                   "select LICENSE_PRODUCT_ID from TLicense, TLicenseShare " +
                                   "where LICENSE_STATUS = 1 " +
                                   "and LICENSE_ID = LICENSESHARE_LICENSE_ID " +
                                   "and LICENSESHARE_COMPUTER_ID = @nComputerID" : "") +
                               " )" +
             sQuerySW +
             " " + GLOBAL.AddPackageProductsQuery(Session["FilterPackageMembers"], nID) +
             " group by PRODUCT_ID, PRODUCTINST_COMPUTER_ID, PRODUCTINST_PRODUCT_ID, PRODUCT_LICENSING, " + sNAME + ", MANUFACTURER_NAME, UNINSTALLATION_DATE, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE," +
             " USER_SURNAME + ' ' + USER_NAME" +
             " order by ALLOWED, " + sNAME;

        // With MultipleFileInstPaths set, every max(FILEPATH_PATH) in the text is replaced by the
        // path function, so the column keeps its alias but can list more than one path.
        if (GLOBAL.GetObjectInt(Session["MultipleFileInstPaths"]) > 0)
          sQueryTmp = sQueryTmp.Replace("max(FILEPATH_PATH)", "dbo.fGetFileInstPath(PRODUCTINST_COMPUTER_ID, PRODUCT_ID)");
      }
      else
      {
        // Outside ELNOVO the default layout has no Uninstall button.
        if (GLOBAL.m_nCustomer != (int)GLOBAL.Customer.ELNOVO) // ElnoVo
        {
          Button_Uninstall.Visible = false;
        }

        // Default codes, first match wins. 7 means not installed; 2 means a license via a computer
        // share, a user share of someone sharing the computer, a direct install license or an
        // unlimited (count -1) license; 4 means an allowed global profile with the
        // disable-uninstall flag; 5 means an allowed global profile; 1 means a disallowed global
        // profile; then the computer-specific allowed (5) and disallowed (1) profiles; else 0.
        // Licenses also match through macro-pack membership. LICENSED is '-' when bit 2 of the
        // licensing flags is set, '1' when licensed, otherwise '0'.
        sQueryTmp = "select PRODUCT_ID, " + sNAME + " as PRODUCT, MANUFACTURER_NAME, PRODUCT_LICENSING, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME, '' as SWPROFILE, max(FILEPATH_PATH) as FILEPATH_PATH, " +
          "max(FILEINST_CREATEDDATE) as FILEINST_CREATEDDATE, max(FILEOWNER_USERNAME) as FILEOWNER_USERNAME, 0 as FOUND, UNINSTALLATION_DATE, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE, '' as UNINSTALLATION_USER, NULL as PRODUCTUSAGE_BEGINDATE, " +
          "case when PRODUCTINST_COMPUTER_ID is null then 7 when (count(LSC.LICENSESHARE_COMPUTER_ID) > 0 or count(LSU.LICENSESHARE_USER_ID) > 0 or min(PRODUCTINST_D_LICENSE_ID) > 0) then 2 WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS = 1) > 0 THEN 2 when count(swcAllowed.SWPROFILECONTENT_PRODUCT_ID) > 0 and (max(swpAllowed.SWPROFILE_FLAGS) & " + GLOBAL.SWPROFILE_FLAGS_DISABLEUNINSTALL + ") > 0 then 4 when count(swcAllowed.SWPROFILECONTENT_PRODUCT_ID) > 0 then 5 " +
          "when count(swcDisallowed.SWPROFILECONTENT_PRODUCT_ID) > 0 then 1 when count(swcAllowedC.SWPROFILECONTENT_PRODUCT_ID) > 0 then 5 when count(swcDisallowedC.SWPROFILECONTENT_PRODUCT_ID) > 0 then 1 else 0 end as ALLOWED, "+
          "case when (max(PRODUCTLICENSING_FLAGS) & 2) = 2 then '-' when (count(LSC.LICENSESHARE_COMPUTER_ID) > 0 or min(PRODUCTINST_D_LICENSE_ID) > 0) then '1' when (count(LSU.LICENSESHARE_USER_ID) > 0 or min(PRODUCTINST_D_LICENSE_ID) > 0) then '1' WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = PRODUCT_ID and LICENSE_COUNT = -1 and LICENSE_STATUS = 1) > 0 THEN '1' else '0' end as LICENSED, '' as LICENSE_INSTALLKEY, '' as LICENSE_CATEGORY " +
          "from vProduct left join TProductInst on PRODUCT_ID = PRODUCTINST_PRODUCT_ID and PRODUCTINST_ADDITION > 1 and PRODUCTINST_COMPUTER_ID = @nComputerID " +
          "left join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID " +
          "left join vProductLicensing on PRODUCTLICENSING_ID = PRODUCT_LICENSING " +
          "left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY " +
          "left join TUninstallation on UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and UNINSTALLATION_PRODUCT_ID = PRODUCT_ID " +
          "left join (TSwProfile swpAllowed inner join TSwProfileContent swcAllowed on " +
             "SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.ALLOWED + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TYPE3 + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TOBEFOUND + ") > 0) on swcAllowed.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID " +
          "left join (TSwProfile swpDisallowed inner join TSwProfileContent swcDisallowed on " +
             "SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.DISALLOWED + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TYPE3 + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TOBEFOUND + ") > 0) on swcDisallowed.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID " +
          "left join (TSwProfile swpAllowedC inner join TSwProfileContent swcAllowedC on " +
             "SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.ALLOWED + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TYPE3 + ") = 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TOBEFOUND + ") > 0 " +
             "inner join TSwProfileShare swsAllowedC on swsAllowedC.SWPROFILESHARE_SWPROFILE_ID = SWPROFILE_ID) on swcAllowedC.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID and swsAllowedC.SWPROFILESHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID " +
          "left join (TSwProfile swpDisallowedC inner join TSwProfileContent swcDisallowedC on " +
             "SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.DISALLOWED + ") > 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TYPE3 + ") = 0 and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.TOBEFOUND + ") > 0 " +
             "inner join TSwProfileShare swsDisallowedC on swsDisallowedC.SWPROFILESHARE_SWPROFILE_ID = SWPROFILE_ID)  on swcDisallowedC.SWPROFILECONTENT_PRODUCT_ID = PRODUCT_ID and swsDisallowedC.SWPROFILESHARE_COMPUTER_ID = PRODUCTINST_COMPUTER_ID " +
          "left join vMacroPackContent on MACROPACKCONTENT_PRODUCT_ID = PRODUCT_ID " +
          "left join vMacroPack ON MACROPACK_ID = MACROPACKCONTENT_MACROPACK_ID " +
          "left join TLicense on (LICENSE_PRODUCT_ID = PRODUCT_ID or LICENSE_MACROPACK_ID = MACROPACK_ID) and LICENSE_STATUS = 1 " +
          "left join TLicenseShare LSC on (LSC.LICENSESHARE_COMPUTER_ID = @nComputerID and LSC.LICENSESHARE_LICENSE_ID = LICENSE_ID) " +
          "left join (TComputerShare inner join TLicenseShare LSU on LSU.LICENSESHARE_USER_ID = COMPUTERSHARE_USER_ID) on LSU.LICENSESHARE_LICENSE_ID = LICENSE_ID and COMPUTERSHARE_COMPUTER_ID = @nComputerID and (LICENSE_PRODUCT_ID = PRODUCT_ID or LICENSE_MACROPACK_ID = MACROPACK_ID) " +
          "left join (TFileInst inner join TFileHeader on FILEHEADER_ID = FILEINST_FILEHEADER_ID inner join TFilePath on FILEPATH_ID = FILEINST_FILEPATH_ID) on FILEINST_ID = PRODUCTINST_FILEINST_ID and FILEINST_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and FILEINST_ADDITION > 1 " +
          "left join TFileOwner on FILEINST_OWNER_ID = FILEOWNER_ID " +
          "where PRODUCT_ID in (select PRODUCTINST_PRODUCT_ID from TProductInst where PRODUCTINST_COMPUTER_ID = @nComputerID and PRODUCTINST_ADDITION > 1" +
             " union select LICENSE_PRODUCT_ID from TLicense, TLicenseShare where LICENSE_ID = LICENSESHARE_LICENSE_ID and LICENSESHARE_COMPUTER_ID = @nComputerID) " +
          " and PRODUCT_ID not in (select SWPROFILECONTENT_PRODUCT_ID from TSwProfile, TSwProfileContent where SWPROFILECONTENT_SWPROFILE_ID = SWPROFILE_ID and (SWPROFILE_FLAGS & " + (int)GLOBAL.SwProfile.HIDDEN + ") > 0)" +
          GLOBAL.AddPackageProductsQuery(1, nID) + 
          sQuerySW +
          " group by PRODUCT_ID, PRODUCTINST_COMPUTER_ID, PRODUCTINST_PRODUCT_ID, " + sNAME + ", MANUFACTURER_NAME, PRODUCT_LICENSING, PRODUCTLICENSING_NAME, PRODUCTCATEGORY_NAME, PRODUCT_PLATFORM, UNINSTALLATION_DATE, UNINSTALLATION_TYPE, UNINSTALLATION_NOTE" +
          " order by ALLOWED, PRODUCT";

        if (GLOBAL.GetObjectInt(Session["MultipleFileInstPaths"]) > 0)
          sQueryTmp = sQueryTmp.Replace("max(FILEPATH_PATH)", "dbo.fGetFileInstPath(PRODUCTINST_COMPUTER_ID, PRODUCT_ID)");
		}                                        

    // Every placeholder becomes the computer ID digits, e.g. nID 42 turns "PRODUCTINST_COMPUTER_ID
    // = @nComputerID" into "PRODUCTINST_COMPUTER_ID = 42"; an ID of 0 yields an empty grid.
    sQueryTmp = sQueryTmp.Replace("@nComputerID", nID.ToString());

    // The built text is handed to ObjectDataSource1 as its sQuery select parameter and logged, so
    // the logged text is exactly what the data source receives.
    string sQueryToExecute = GLOBAL.BuildQuery(sQueryTmp);
    ObjectDataSource1.SelectParameters.Add("sQuery", sQueryToExecute);

    GLOBAL.LOGMSG(sQueryToExecute);

    // Devices of detectable types on this computer. DATE_FIRST is the latest logged insert (action
    // 1) for the device in TDEVICE. DATE_LAST is, for DEVICE_ADDITION 1, the latest logged update
    // carrying a specific COLUMNS_UPDATED value, otherwise the latest scan date. The ADDITION
    // column shows '-' for 1 and '+' otherwise, and GridView2_RowDataBound greys the '-' rows.
    string sQueryToExecute2 = "select max(DEVICE_ID) as DEVICE_ID, DEVICETYPE_NAME, DEVICE_MODEL, DEVICE_PARAMETERS, DEVICE_SERIALNUMBER, max(ld1.LOGGINGDATA_DATE) as DATE_FIRST, " +
"case when DEVICE_ADDITION = 1 then max(ld2.LOGGINGDATA_DATE) else MAX(SCAN_DATE) end as DATE_LAST, case when DEVICE_ADDITION = 1 then '-' else '+' end as DEVICE_ADDITION " +
"from TDevice inner join TDeviceType on DEVICETYPE_DETECT > 0 and DEVICETYPE_ID = DEVICE_TYPE " +
"left join (TLoggingData ld1 inner join TLoggingTable lt1 on lt1.LOGGINGTABLE_ID = ld1.LOGGINGDATA_TABLE_ID and upper(lt1.LOGGINGTABLE_NAME) = 'TDEVICE') on DEVICE_ID = ld1.LOGGINGDATA_ENTITY_ID and ld1.LOGGINGDATA_ACTION = 1 " +
"left join (TLoggingData ld2 inner join TLoggingTable lt2 on lt2.LOGGINGTABLE_ID = ld2.LOGGINGDATA_TABLE_ID and upper(lt2.LOGGINGTABLE_NAME) = 'TDEVICE') on DEVICE_ID = ld2.LOGGINGDATA_ENTITY_ID and ld2.LOGGINGDATA_ACTION = 2 and ld2.LOGGINGDATA_COLUMNS_UPDATED = -2147483648 " +
"left join TScan on SCAN_COMPUTER_ID = DEVICE_COMPUTER_ID where DEVICE_COMPUTER_ID = " + nID + " group by DEVICE_ADDITION, DEVICETYPE_NAME, DEVICE_MODEL, DEVICE_PARAMETERS, DEVICE_SERIALNUMBER, DEVICETYPE_DETECT order by DEVICETYPE_DETECT, max(DEVICE_ID) desc";
    ObjectDataSource2.SelectParameters.Add("sQuery", sQueryToExecute2);

    // The print button runs the client myprint function; no server handler is attached here.
    Button_Print.Attributes.Add("onclick", "myprint();");

    // One connection serves four reads in sequence. Each reader is closed before the next command
    // is run on the connection, and the connection is closed both at the end of the try and after
    // the catch, so an exception does not leave it open.
    OleDbConnection conn2 = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
    try
    {
      conn2.Open();

      string sQueryTmp2 = "";
      // Admins get the first user linked to the computer through TComputerShare, ignoring nUserID;
      // other roles get the exact nUserID chosen above.
      if (isAdmin > 0)
      {
        sQueryTmp2 = "select top 1 TUser.*, TComputer.* from TUser, TComputer, TComputerShare " +
                     "where COMPUTERSHARE_USER_ID = USER_ID and COMPUTERSHARE_COMPUTER_ID = " + nID;
      }
      else
      {
        sQueryTmp2 = "select top 1 TUser.*, TComputer.* from TUser, TComputer " +
                     "where TComputer.COMPUTER_ID = " + nID + " and TUser.USER_ID = " + nUserID;
      }
      string username = "";

      // Cleared before the read, so when no row is found Elnovo_UninstallOrLegalize sends an empty
      // affected-user name.
      HttpContext.Current.Session["PassportUsername"] = "";

      OleDbCommand cmd2 = new OleDbCommand(sQueryTmp2, conn2);
      OleDbDataReader reader2 = cmd2.ExecuteReader();
      if (reader2.Read())
      {
        username = Convert.ToString(reader2["USER_USERNAME"]);
        HttpContext.Current.Session["PassportUsername"] = username;

        // Two display orders of the same data: AssignedUser shows "Surname Name [username]" and
        // CurrentUserFullname shows "Name Surname [username]", e.g. "Doe Jan [jdoe]" and "Jan Doe
        // [jdoe]".
        AssignedUser.Text = Convert.ToString(reader2["USER_SURNAME"]) + ' ' + Convert.ToString(reader2["USER_NAME"]) + " [" + username + "]";
        AssignedUserNumber.Value = Convert.ToString(reader2["USER_NUMBER"]);
        CurrentUserFullname.Text = Convert.ToString(reader2["USER_NAME"]) + ' ' + Convert.ToString(reader2["USER_SURNAME"]) + " [" + username + "]";

        // For coordinators, heads and admins the affected-user value is reset here and rebuilt
        // below; for QUAVOVEX plain users the session Name and Email come from this record, and
        // SendRequest later uses them as the mail sender.
        if (isCoordinator > 0 || isHead > 0 || isAdmin > 0)
          Session["AffectedUserUsernameAndCompany"] = "";
        else if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX)
        {
          Session["Name"] = Convert.ToString(reader2["USER_NAME"]) + ' ' + Convert.ToString(reader2["USER_SURNAME"]);
          Session["Email"] = Convert.ToString(reader2["USER_EMAIL"]);
        }

        // From here on nUserID is the user actually displayed, which may differ from the query
        // value when the admin query picked the first sharing user.
        nUserID = GLOBAL.GetObjectInt(reader2["USER_ID"]);
        Number.Text = Convert.ToString(reader2["USER_NUMBER"]);
        Email.Text = Convert.ToString(reader2["USER_EMAIL"]);
        Department.Text = Convert.ToString(reader2["USER_DEPARTMENT"]);
        Phone.Text = Convert.ToString(reader2["USER_PHONE"]);
        Profession.Text = Convert.ToString(reader2["USER_PROFESSION"]);
        UserItem1.Text = Convert.ToString(reader2["USER_ITEM1"]);
        UserItem2.Text = Convert.ToString(reader2["USER_ITEM2"]);
        UserItem3.Text = Convert.ToString(reader2["USER_ITEM3"]);
        UserItem4.Text = Convert.ToString(reader2["USER_ITEM4"]);

        CurrentUserFullname.ToolTip = CurrentUserFullname.Text;
        Number.ToolTip = Number.Text;
        Email.ToolTip = Email.Text;
        Department.ToolTip = Department.Text;
        Phone.ToolTip = Phone.Text;
        Profession.ToolTip = Profession.Text;
        UserItem1.ToolTip = UserItem1.Text;
        UserItem2.ToolTip = UserItem2.Text;
        UserItem3.ToolTip = UserItem3.Text;
        UserItem4.ToolTip = UserItem4.Text;
      }
      reader2.Close();

      if (isCoordinator > 0 || isHead > 0 || isAdmin > 0)
      {
        cmd2 = new OleDbCommand("select * from TUser where USER_ID = " + nUserID, conn2);
        reader2 = cmd2.ExecuteReader();
        if (reader2.Read())
        {
          Session["AffectedUserUsernameAndCompany"] = Convert.ToString(reader2["USER_ITEM3"]) + "\\" + username;
        }
        reader2.Close();
      }

      // Session Company comes from COMPUTER_ITEM1 and becomes the ORGANIZATION line in SendIt; the
      // custom item name is not shown for OBRAREL.
      cmd2 = new OleDbCommand("select TComputer.*, CUSTOMITEM_NAME from TComputer left join TCustomItem on CUSTOMITEM_ID = COMPUTER_CUSTOMITEM_ID where COMPUTER_ID = " + nID, conn2);
      reader2 = cmd2.ExecuteReader();
      if (reader2.Read())
      {
        Session["Company"] = Convert.ToString(reader2["COMPUTER_ITEM1"]);
        ComputerName.Text = GLOBAL.GetFullOrNull(reader2["COMPUTER_NAME"],0);
        Model.Text = Convert.ToString(reader2["COMPUTER_MODEL"]);
        RegisterNumber.Text = Convert.ToString(reader2["COMPUTER_NUMBER"]);
        ProductNumber.Text = Convert.ToString(reader2["COMPUTER_PRODUCTNUMBER"]);
        ComputerItem1.Text = Convert.ToString(reader2["COMPUTER_ITEM1"]);
        ComputerItem2.Text = Convert.ToString(reader2["COMPUTER_ITEM2"]);
        ComputerItem3.Text = Convert.ToString(reader2["COMPUTER_ITEM3"]);
        ComputerItem4.Text = Convert.ToString(reader2["COMPUTER_ITEM4"]);

        if (GLOBAL.m_nCustomer != (int)GLOBAL.Customer.OBRAREL)
        {
          ComputerCustomItem.Text = Convert.ToString(reader2["CUSTOMITEM_NAME"]);
        }

        ComputerName.ToolTip = ComputerName.Text;
        Model.ToolTip = Model.Text;
        RegisterNumber.ToolTip = RegisterNumber.Text;
        ProductNumber.ToolTip = ProductNumber.Text;
        ComputerItem1.ToolTip = ComputerItem1.Text;
        ComputerItem2.ToolTip = ComputerItem2.Text;
        ComputerItem3.ToolTip = ComputerItem3.Text;
        ComputerItem4.ToolTip = ComputerItem4.Text;
      }
      reader2.Close();

      // A pending scan file is detected by name: with folder setting set and computer PC01, a file
      // such as x_PC01_1.scn matches "*PC01*.scn". The check is skipped when the setting or the
      // name is empty, or the name contains "/".
      bool bScanFileFound = false;
      string sScnFilesFolder = GLOBAL.GetObjectString(System.Configuration.ConfigurationManager.AppSettings["ScnFilesFolder"]);
      if (sScnFilesFolder.Length > 0 && ComputerName.Text.Length > 0 && ComputerName.Text.IndexOf("/") == -1)
      {
        var dir = new System.IO.DirectoryInfo(sScnFilesFolder);
        var files = dir.GetFiles("*" + ComputerName.Text + "*.scn");
        if (files.GetLength(0) > 0)
          bScanFileFound = true;
      }

      // Only the newest scan (highest SCAN_ID) is read. A pending scan file wins and paints the
      // date orange; otherwise the recognize bits WAIT or WAIT_NEXT paint it red and show the
      // warning.
      cmd2 = new OleDbCommand("select * from TScan where SCAN_COMPUTER_ID = " + nID + " order by SCAN_ID desc", conn2);
      reader2 = cmd2.ExecuteReader();
      if (reader2.Read())
      {
        Scan_Date.Text = Convert.ToString(reader2["SCAN_DATE"]);

        // Bits are tested by masking, so other bits in SCAN_RECOGNIZE do not affect the result;
        // when both bits are set, the WAIT_NEXT suffix is used.
        int nRecognizeCode = GLOBAL.GetObjectInt(reader2["SCAN_RECOGNIZE"]);
        if (bScanFileFound)
        {
          Scan_Date.Text += " (" + Resources.Resource.Waiting_for_importing + ")";
          Scan_Date.ForeColor = Color.Orange;
        }
        else
        if ((nRecognizeCode & (int)GLOBAL.Scan.RECOGNIZE_WAIT) == (int)GLOBAL.Scan.RECOGNIZE_WAIT ||
             (nRecognizeCode & (int)GLOBAL.Scan.RECOGNIZE_WAIT_NEXT) == (int)GLOBAL.Scan.RECOGNIZE_WAIT_NEXT)
        {
          Label1.Text = Resources.Resource.Waiting_for_recognizing_Warning;
          Label1.Visible = true;
          Scan_Date.ForeColor = Color.FromArgb(255, 0, 0);
          if ((nRecognizeCode & (int)GLOBAL.Scan.RECOGNIZE_WAIT_NEXT) == (int)GLOBAL.Scan.RECOGNIZE_WAIT_NEXT)
          {
            Scan_Date.Text += " (" + Resources.Resource.Waiting_for_recognizing_next + ")";
          }
          else
          {
            Scan_Date.Text += " (" + Resources.Resource.Waiting_for_recognizing + ")";
          }
        }
      }
      reader2.Close();
      conn2.Close();

			// OBRAREL shows the second table, so values, tooltips and the scan-date colour are
			// copied after all reads; moving this above the scan read would lose the waiting
			// suffix and colour.
			if(GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL)
			{
        ComputerName_2.Text = ComputerName.Text;
        Model_2.Text = Model.Text;
        RegisterNumber_2.Text = RegisterNumber.Text;
        ProductNumber_2.Text = ProductNumber.Text;
        ComputerItem2_2.Text = ComputerItem2.Text;
        ComputerItem3_2.Text = ComputerItem3.Text;
        ComputerItem4_2.Text = ComputerItem4.Text;
                
        ComputerName_2.ToolTip = ComputerName.Text;
        Model_2.ToolTip = Model.Text;
        RegisterNumber_2.ToolTip = RegisterNumber.Text;
        ProductNumber_2.ToolTip = ProductNumber.Text;
        ComputerItem2_2.ToolTip = ComputerItem2.Text;
        ComputerItem3_2.ToolTip = ComputerItem3.Text;
        ComputerItem4_2.ToolTip = ComputerItem4.Text;
        
        Scan_Date_2.Text = Scan_Date.Text;
        Scan_Date_2.ForeColor = Scan_Date.ForeColor;
      }
    }
    catch (Exception ex)
    {
      // Error 001 is shown and logged; fields filled before the failure keep their values.
      Label1.Visible = true;
      Label1.Text = Resources.Resource.Error + " 001: " + ex.Message.ToString();

      GLOBAL.LogMsg(Label1.Text);
    }
    if (conn2.State == ConnectionState.Open) conn2.Close();

    LabelTitle.Text = Resources.Resource.Passport;
    Title = Resources.Resource.SoftwareAudit + " - " + LabelTitle.Text;
  }
    // GridView1 is passed to GLOBAL.AddCheckAll.
    GLOBAL.AddCheckAll(GridView1);

    if (!IsPostBack)
    {
      // A global setting in the session can hide the Uninstall button for every customer.
      if (GLOBAL.GetObjectInt(Session["GlobalDisableUninstallations"]) > 0)
      {
        Button_Uninstall.Visible = false;
      }

      // Summary such as "(D:3 / A:12)", built from the first letter of the Disallowed and Allowed
      // resources and the counters GridView1_RowDataBound keeps in the hidden fields; admins also
      // get the first two letters of NotInstalled with hiddenSum3.
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL && tablesoftware.Visible)
      {
        LabelTitle.Text += " (" + Resources.Resource.Disallowed[0] + ":" + hiddenSum1.Value + " / " + Resources.Resource.Allowed[0] + ":" + hiddenSum2.Value +
          (isAdmin > 0 ? (" / " + Resources.Resource.NotInstalled.Substring(0, 2) + ":" + hiddenSum3.Value) : "") +
          ")";
      }
    }

	  // Section headings follow their grids, so any branch that hid a grid also hides its heading.
	  LabelSoftware.Visible = GridView1.Visible;
    LabelHardware.Visible = GridView2.Visible;
  }
  /// <summary>
  /// Runs for every row, header included, so visibility set here hides whole columns. The indexes
  /// follow GridView1's column order, with cells 14 to 16 holding usage date, install key and
  /// license category, and cell 17 is hidden whenever the guard passes. SendRequest hides further
  /// cells by the same indexes.
  /// </summary>
  protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.Cells.Count >= 13)
    {
      e.Row.Cells[17].Visible = false;

      int isAdmin = GLOBAL.GetObjectInt(Session["Admin"]);

      int isCoordinator;

      // QUAVOVEX hides cells 3, 7 to 9 and 12, and hides cell 6 for users who are neither admin
      // nor coordinator, while cell 13 stays visible.
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX)
      {
        isCoordinator = GLOBAL.GetObjectInt(Session["IsCoordinator"]);

        e.Row.Cells[3].Visible = false;
        if (isAdmin == 0 && isCoordinator == 0)
          e.Row.Cells[6].Visible = false;

        e.Row.Cells[7].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;

				e.Row.Cells[12].Visible = false;

        e.Row.Cells[13].Visible = true;
        e.Row.Cells[14].Visible = (nLastRun == 1); // PRODUCTUSAGE_BEGINDATE
        e.Row.Cells[15].Visible = (nLicenseKey == 1); // LICENSE_INSTALLKEY
        e.Row.Cells[16].Visible = (nLicenseKey == 1); // LICENSE_CATEGORY
      }
      else
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL)
      {
        // OBRAREL shows the selection column (cell 0) unless uninstallations are disabled
        // globally, and hides cells 3, 5, 9, 10, 12 and 13.
        e.Row.Cells[3].Visible = false;

        int isHead = GLOBAL.GetObjectInt(Session["IsHead"]);

        int nType = GLOBAL.GetObjectInt(ViewState["Type"]);

        e.Row.Cells[5].Visible = false;

        e.Row.Cells[9].Visible = false;

        e.Row.Cells[0].Visible = true;

        e.Row.Cells[10].Visible = false;

        e.Row.Cells[12].Visible = false;
        e.Row.Cells[13].Visible = false;
        e.Row.Cells[14].Visible = (nLastRun == 1); // PRODUCTUSAGE_BEGINDATE
        e.Row.Cells[15].Visible = (nLicenseKey == 1); // LICENSE_INSTALLKEY
        e.Row.Cells[16].Visible = (nLicenseKey == 1); // LICENSE_CATEGORY

        if (GLOBAL.GetObjectInt(Session["GlobalDisableUninstallations"]) > 0)
        {
          e.Row.Cells[0].Visible = false;
        }
      }
      else
      {
        // Default layout: no selection column, cells 10 and 11 visible; CYRETIX also drops cells 6
        // and 7, and ELNOVO restores the selection column and hides cells 3 and 10.
        e.Row.Cells[0].Visible = false;
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[9].Visible = false;

        e.Row.Cells[10].Visible = true;
        e.Row.Cells[11].Visible = true;
        e.Row.Cells[12].Visible = false;
        e.Row.Cells[13].Visible = false;
        e.Row.Cells[14].Visible = (nLastRun == 1); // PRODUCTUSAGE_BEGINDATE
        e.Row.Cells[15].Visible = (nLicenseKey == 1); // LICENSE_INSTALLKEY
        e.Row.Cells[16].Visible = (nLicenseKey == 1); // LICENSE_CATEGORY

        if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.CYRETIX)
        {
          e.Row.Cells[6].Visible = false;
          e.Row.Cells[7].Visible = false;
        }
        if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.ELNOVO)
        {
          e.Row.Cells[0].Visible = true;
          e.Row.Cells[3].Visible = false;
          e.Row.Cells[10].Visible = false;
        }
      }
    }
  }
  /// <summary>
  /// Header cells get a common tooltip, and data rows whose ADDITION label is "-" (DEVICE_ADDITION
  /// 1 in the hardware query) are painted grey.
  /// </summary>
  protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.Header)
    {
      for (int i = 0; i < GridView2.Columns.Count; i++)
      {
        e.Row.Cells[i].ToolTip =Resources.Resource.Tooltip_HeaderColumn;
      }
    }

    if (e.Row.RowType == DataControlRowType.DataRow)
    {
      Label pRemoved = (Label)e.Row.FindControl("ADDITION");
      if (pRemoved != null)
      {
        if (pRemoved.Text == "-")
          e.Row.BackColor = Color.Gray;
      }
    }
  }
  /// <summary>
  /// Turns raw query values into what users see. Header cells get tooltips; on data rows the
  /// ALLOWED code in the label is replaced by text, cell 11 gets a colour, and checkbox visibility
  /// is set. The OBRAREL and default branches also count codes into the hidden sums.
  /// </summary>
  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    if (e.Row.RowType == DataControlRowType.Header)
    {
      for (int i = 0; i < GridView1.Columns.Count; i++)
      {
        e.Row.Cells[i].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
      }

      // QUAVOVEX has no select-all checkbox in the header.
      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX)
			{ 
        CheckBox chkSelectAll = (CheckBox) e.Row.FindControl("chkSelectAll");             
        chkSelectAll.Visible = false;        
      }
    }

		if(e.Row.RowType == DataControlRowType.DataRow)
		{
      // Default green, passed by reference to GLOBAL.GetType, which may change it; whatever value
      // comes back paints cell 11.
      Color aColor = Color.FromArgb(146, 208, 80);

      Label Label_PRODUCT_LICENSING = (Label)e.Row.FindControl("PRODUCT_LICENSING");
			Label Label_SWPROFILE = (Label)e.Row.FindControl("SWPROFILE");
			Label Label_ALLOWED = (Label)e.Row.FindControl("ALLOWED");
			Label Label_LICENSED = (Label)e.Row.FindControl("LICENSED");
      CheckBox chkSelect = (CheckBox)e.Row.FindControl("chkSelect");
      TextBox Note = (TextBox)e.Row.FindControl("Note");
      System.Web.UI.WebControls.Image Image_Uninstall = (System.Web.UI.WebControls.Image)e.Row.FindControl("Image_Uninstall");
      System.Web.UI.WebControls.Image Image_Legalize = (System.Web.UI.WebControls.Image) e.Row.FindControl("Image_Legalize");

      if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX)
			{
        // The checkbox click calls the client function chkCount2 with the row's Note box client
        // ID.
        chkSelect.Attributes.Add("onclick", "chkCount2(this," + Note.ClientID + ")");

        if (Label_ALLOWED != null  && chkSelect != null)
        {
          // Rows whose code is 1 cannot be selected.
          if (Label_ALLOWED.Text == "1")
            chkSelect.Visible = false;
          Label_ALLOWED.Text = GLOBAL.GetType(Label_ALLOWED.Text, null, ref aColor);
          e.Row.Cells[11].BackColor = aColor;
          e.Row.Cells[11].ForeColor = System.Drawing.Color.Black;
        }
      }
      else if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.ELNOVO)
      {
        // The grid's data key for the row serves as the product ID, checked against the standard
        // and authorized product maps.
        int nKey = GLOBAL.GetObjectInt(GridView1.DataKeys[e.Row.DataItemIndex].Value);
        string sType = Label_ALLOWED.Text;
        
        // Codes 2 and 5 enable selection only when neither the uninstall nor the legalize image of
        // the row is visible. Code 7 and standard products hide the checkbox, and
        // Elnovo_UninstallOrLegalize acts only on visible checkboxes.
        if (Label_ALLOWED.Text == "2" || Label_ALLOWED.Text == "5")
        {
          if (!Image_Uninstall.Visible && !Image_Legalize.Visible)
          {
            chkSelect.Visible = true;
            chkSelect.Enabled = true;
          }
        }
        if (Label_ALLOWED.Text == "7")
        {
          chkSelect.Visible = false;
        }

        bool bStandardSW = false;    
        if (GLOBAL.mapSwStandard.ContainsKey(nKey))
        {
          bStandardSW = true;
          chkSelect.Visible = false;
        }

        // Label text decides the request type later: Elnovo_UninstallOrLegalize searches it for
        // the AuthorizedSW, UnauthorizedSW and Unassigned resource texts, so changing these texts
        // changes which request is sent.
        if (sType == "7")
        {
            aColor = Color.FromArgb(128, 128, 128);
            Label_ALLOWED.Text = Resources.Resource.NotInstalled;
        }
        else if (bStandardSW || GLOBAL.mapSwAuthorized.ContainsKey(nKey))
        {
          Label_ALLOWED.Text = Resources.Resource.AuthorizedSW;

          // Authorized products count as assigned (green) when the code is 2 with licensing 1, 3
          // or 4, or when licensing is 2 whatever the code; otherwise they are unassigned (red).
          // Example: code 5 with licensing 2 is assigned; code 2 with licensing 5 is unassigned.
          if ((sType == "2" && (Label_PRODUCT_LICENSING.Text == "1" || Label_PRODUCT_LICENSING.Text == "3" || Label_PRODUCT_LICENSING.Text == "4")) ||
              Label_PRODUCT_LICENSING.Text == "2")
          {
            aColor = Color.FromArgb(146, 208, 80);
            Label_ALLOWED.Text += " " + Resources.Resource.Assigned;
            if (bStandardSW)
            {
              // Standard products add the Basic resource to the assigned text.
              Label_ALLOWED.Text += " " + Resources.Resource.Basic;
            }
          }
          else
          {
            aColor = Color.FromArgb(255, 0, 0);
            Label_ALLOWED.Text += " " + Resources.Resource.Unassigned;
          }
        }
        else
        {
          // Products in neither map are shown as unauthorized on red.
          aColor = Color.FromArgb(255, 0, 0);
          Label_ALLOWED.Text = Resources.Resource.UnauthorizedSW;
        }
        e.Row.Cells[11].BackColor = aColor;
      }
      else
      {
        // OBRAREL checkboxes call chkCount2 with no Note box.
        if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL)
         chkSelect.Attributes.Add("onclick", "chkCount2(this,null)");

        if (Label_ALLOWED != null)
				{
					// Codes 1, 0 and 6 count toward hiddenSum1; codes 4, 7 and 8 count toward
					// hiddenSum2 and hide the checkbox. The sums are strings, so each step parses
					// and rewrites them, e.g. "3" becomes "4".
					if(Label_ALLOWED.Text == "1" || Label_ALLOWED.Text == "0" || Label_ALLOWED.Text == "6")
						hiddenSum1.Value = (GLOBAL.GetObjectInt(hiddenSum1.Value) + 1).ToString();
					if(Label_ALLOWED.Text == "4" || Label_ALLOWED.Text == "7" || Label_ALLOWED.Text == "8")
					{
						hiddenSum2.Value = (GLOBAL.GetObjectInt(hiddenSum2.Value) + 1).ToString();
            chkSelect.Visible = false;
					}
          // A licensed row with code 2 becomes code 12 before lookup, e.g. ALLOWED 2 with LICENSED
          // "1" or a license ID; LICENSED "0" keeps code 2.
          if (Label_LICENSED.Text != "0" && Label_ALLOWED.Text == "2")
            Label_ALLOWED.Text = "12"; // assigned

          Label_ALLOWED.Text = GLOBAL.GetType(Label_ALLOWED.Text, Label_LICENSED.Text, ref aColor);

					e.Row.Cells[11].BackColor = aColor;
				}
			}
		}
	}
  /// <summary>
  /// Creates one service-desk request per selected row, counting only rows whose checkbox is
  /// enabled, checked and visible. The request type, service code, category and description text
  /// are chosen from the row's ALLOWED label text and whether this is a legalization. After a
  /// request is created, a TUninstallation row is added if none exists for the computer and
  /// product. When at least one request was created, the grids and the computer table are hidden.
  /// </summary>
  protected void Elnovo_UninstallOrLegalize(bool bLegalize)
  {
    string strDateTimeLocal = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    bool bSent = false;

    for (int i = 0; i < GridView1.Rows.Count; i++)
    {
      GridViewRow row = GridView1.Rows[i];
      CheckBox chkSelect = (CheckBox)row.FindControl("chkSelect");
      if (chkSelect.Enabled && chkSelect.Checked && chkSelect.Visible)
      {
        int nProductID = GLOBAL.GetObjectInt(GridView1.DataKeys[i].Value);

        Label PRODUCT_ALLOWED = (Label)row.FindControl("ALLOWED");
        Label PRODUCT = (Label)row.FindControl("PRODUCT");
        Label PATH = (Label)row.FindControl("PATH");

        // Defaults used when the label matches neither resource text: type CH with an empty
        // category and description.
        string sType = "CH";
        string sCategory = "";
        string sDescription = "";
        string sBusinessService = "pcat:400202";

        // The unauthorized text is tested first, so a label containing both resource texts is
        // treated as unauthorized. Only an unauthorized uninstall switches the type to R.
        if (PRODUCT_ALLOWED.Text.IndexOf(Resources.Resource.UnauthorizedSW) != -1)
        {
          if (!bLegalize)
          {
            sType = "R";
            sBusinessService = "pcat:400208";
            sCategory = "Služby koncových zariadení. Odinštalácia neautorizovaného SW";
            sDescription = "Odinštalácia neautorizovaného SW\r\n";
            sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME%\r\n";
            sDescription += "SW produkt:  \r\n";
            sDescription += "Produkt - %PRODUCT%\r\n";
            sDescription += "Umiestnenie - %FILEPATH%";
          }
          else
          {
            sBusinessService = "chgcat:400127";
            sCategory = "SW.Neautorizovaný SW - Nová aplikácia";
            sDescription = "Legalizacia neautorizovaného SW - \r\nZoznam PC na Legalizaciu:\r\n";
            sDescription += "\r\nMeno PC  PC S/N   Vlastnik PC  osobne cislo\r\n";
            sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME% %USER_NUMBER%\r\n";
            sDescription += "Dovod: Dovod\\n\r\n\r\n";
            sDescription += "Produkt - %PRODUCT%\r\n";
            sDescription += "Umiestnenie %FILEPATH%";
          }
        }
        else if (PRODUCT_ALLOWED.Text.IndexOf(Resources.Resource.AuthorizedSW) != -1)
        {
          if (!bLegalize)
          {
            sBusinessService = "chgcat:400128";
            sCategory = "SW.Autorizovaný SW - Odinštalácia";
            sDescription = "Odinštalácia autorizovaného prideleného SW\r\n";
			      sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME%\r\n";
            sDescription += "Pridelené SW Produkty: \r\n";
            sDescription += "Produkt - %PRODUCT%\r\n";
            sDescription += "Umiestnenie - %FILEPATH%";

           // The unassigned variant replaces the whole description but keeps the service code and
           // category chosen above.
           if (PRODUCT_ALLOWED.Text.IndexOf(Resources.Resource.Unassigned) != -1)
            {
              sDescription = "Odinštalácia autorizovaného neprideleného SW\r\n";
              sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME%\r\n";
              sDescription += "Nepridelené SW Produkty: \r\n";
              sDescription += "Produkt - %PRODUCT%\r\n";
              sDescription += "Umiestnenie - %FILEPATH%";
            }
          }
          else
          {
            sBusinessService = "chgcat:400003";
            sCategory = "SW.Autorizovaný SW - Inštalácia";
            sDescription = "Legalizacia autorizovaného prideleného SW\r\n";
            sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME%\r\n";
            sDescription += "Pridelené SW Produkty:\r\n";
            sDescription += "Produkt - %PRODUCT%\r\n";
            sDescription += "Umiestnenie - %FILEPATH%";

            if (PRODUCT_ALLOWED.Text.IndexOf(Resources.Resource.Unassigned) != -1)
            {
              sDescription = "Legalizacia autorizovaného neprideleného SW\r\n";
              sDescription += "%COMPUTERNAME% %PRODUCTNUMBER% %USERNAME%\r\n";
              sDescription += "Nepridelené SW Produkty:\r\n";
              sDescription += "Produkt - %PRODUCT%\r\n";
              sDescription += "Umiestnenie - %FILEPATH%";
            }
          }

        }
        string sProductName = PRODUCT.Text;
        string sFilepath = PATH.Text;
        string sUsername = GLOBAL.GetObjectString(System.Web.HttpContext.Current.Session["PassportUsername"]);

        // Placeholders are filled from the text boxes as posted back. %USERNAME% gets the display
        // form such as "Doe Jan [jdoe]", while the bare PassportUsername goes separately to
        // CreateSdRequest.
        sDescription = sDescription.Replace("%COMPUTERNAME%", ComputerName.Text);
        sDescription = sDescription.Replace("%PRODUCTNUMBER%", ProductNumber.Text);
        sDescription = sDescription.Replace("%USERNAME%", AssignedUser.Text);
        sDescription = sDescription.Replace("%USER_NUMBER%", AssignedUserNumber.Value);
        sDescription = sDescription.Replace("%PRODUCT%", sProductName);
        sDescription = sDescription.Replace("%FILEPATH%", sFilepath);

        // The requestor comes from the session Username; when it is empty no request is made, and
        // the message is written to the response once for each selected row.
        string sRequestorName = GLOBAL.GetObjectString(System.Web.HttpContext.Current.Session["Username"]);
        if (sRequestorName.Length > 0)
        {
          if (SdRequest.CreateSdRequest(sRequestorName, sUsername, ProductNumber.Text, sType, sBusinessService, sCategory, sDescription))
          {
            // Duplicate guard per computer and product, for any admin, so a second request for the
            // same pair creates no second TUninstallation row but still counts as sent.
            int numberOfRows = GLOBAL.SqlGetNumber("select count(*) from TUninstallation where UNINSTALLATION_COMPUTER_ID = " + nID + " and UNINSTALLATION_PRODUCT_ID = " + nProductID);
            if (numberOfRows == 0)
            {
              int nAdminID = GLOBAL.GetObjectInt(System.Web.HttpContext.Current.Session["UserID"]);

              // Style 120 parses the "yyyy-MM-dd HH:mm:ss" text built above, e.g. 2000-01-31
              // 14:05:00. Values are positional, so the order must match the TUninstallation
              // columns; the type is AUTHORIZED for legalization and UNINSTALL otherwise.
              string sQueryTmp = "insert into TUninstallation values (convert(datetime, '" + strDateTimeLocal + "', 120), " + nID + ", " + nProductID + ", " +
                                  nAdminID + ", 0, " + (int)(bLegalize ? GLOBAL.UninstallationType.AUTHORIZED : GLOBAL.UninstallationType.UNINSTALL) + ", 0, '" + sCategory.Replace("'", "''") + "', '" + sDescription.Replace("'", "''") + "', 0)";

              GLOBAL.SqlExecute(sQueryTmp);
            }

            bSent = true;
        }
        }
        else
        {
          Response.Write("Username is empty");
        }
      }
    }
    if (bSent)
    {
      GridView1.Visible = false;
      GridView2.Visible = false;
      LabelInformation.Visible = false;
      table_computer_info.Visible = false;
    }
  }

  /// <summary>
  /// ELNOVO sends service-desk requests; OBRAREL and QUAVOVEX go through SendRequest in uninstall
  /// mode; other customers do nothing.
  /// </summary>
  protected void Button_Uninstall_Click(object sender, EventArgs e)
	{
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.ELNOVO)
		{
      Elnovo_UninstallOrLegalize(false);      
    }
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL || GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX) // OBRAREL, QUAVOVEX
    {
      SendRequest(true, false);
    }
  }

  /// <summary>
  /// Same dispatch as the uninstall button, with legalization mode.
  /// </summary>
  protected void Button_Legalize_Click(object sender, EventArgs e)
  {
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.ELNOVO)
    {
      Elnovo_UninstallOrLegalize(true);      
    }

    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL || GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX) // OBRAREL, QUAVOVEX
    {
      SendRequest(false, true);
    }
  }
  
  /// <summary>
  /// For OBRAREL the first call only switches the page to a review state: unselected rows are
  /// hidden, the note boxes are shown, and the InfoComputer control becomes visible before
  /// returning. Because that visibility is carried across the postback, the next call skips the
  /// review and writes the records. QUAVOVEX and a second OBRAREL call then insert TUninstallation
  /// rows, collect product descriptions and send mail.
  /// </summary>
  protected void SendRequest(bool bUninstall, bool bLegalize)
  {
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL) // OBRAREL
    {
      if (!GetInfo1Control("InfoComputer").Visible)
      {
        // The current URL is saved as the back target; Page_Load consumes Session Back on the next
        // non-postback load.
        string url = Request.Url.ToString();
        Session["Back"] = url;
        HyperLink_Back.NavigateUrl = url;

        if (bUninstall)
        {
          Button_Uninstall.Attributes.Add("onclick", "return confirmmsg();");
          Button_Legalize.Visible = false;
          LabelTitle.Text = Resources.Resource.RequestUninstallComputerProducts;
          LabelTitle2.Text = Resources.Resource.UninstallProducts;
        }

        if (bLegalize)
        {
          Button_Legalize.Attributes.Add("onclick", "return confirmmsgL();");
          Button_Uninstall.Visible = false;
          LabelTitle.Text = Resources.Resource.RequestLegalizeComputer;
          LabelTitle2.Text = Resources.Resource.RequestLegalize;

          // Recipients are users whose USER_NUMBER matches OSC in LEGALIZATION for a group
          // identifier OJ of a group the shown user belongs to; the selected address becomes the
          // To of the legalization mail.
          ToEmailList.DataValueField = "USER_EMAIL";
          ToEmailList.DataTextField = "USER_EMAIL";
          ToEmailList.DataSource = GLOBAL.GetList("select USER_EMAIL from TUser, TGroup, LEGALIZATION where USER_NUMBER = OSC and GROUP_IDENTIFIER = OJ and GROUP_ID in (select USER_GROUP_ID from TUser where USER_ID = " + nUserID + ")");
          ToEmailList.DataBind();
          LabelToEmail.Visible = true;
          ToEmailList.Visible = true;
        }

        // In the legalization review Button_Uninstall is hidden, so the Send caption matters only
        // for the uninstall review.
        Button_Uninstall.Text = Resources.Resource.Send;

        Button_LastRun.Visible = false;
        Button_LicenseKey.Visible = false;
        Button_Export.Visible = false;
        Button_Print.Visible = false;
        LabelTitle.Visible = true;
        LabelSoftware.Visible = false;
        LabelTitle2.Visible = true;
        tablesoftware.Visible = false;
        Legend.Visible = false;

        int i;

        // Header cell indexes follow the same column layout as GridView1_RowCreated; changing the
        // column order there requires changing both lists.
        GridView1.HeaderRow.Cells[0].Visible = false;
        GridView1.HeaderRow.Cells[2].Visible = false;
        GridView1.HeaderRow.Cells[3].Visible = false; 
        GridView1.HeaderRow.Cells[4].Visible = false; 
        GridView1.HeaderRow.Cells[5].Visible = false;
        GridView1.HeaderRow.Cells[7].Visible = false;  
        GridView1.HeaderRow.Cells[8].Visible = false; 
        GridView1.HeaderRow.Cells[11].Visible = false; 
        GridView1.HeaderRow.Cells[12].Visible = false;
        GridView1.HeaderRow.Cells[13].Visible = false;

        for (i = 0; i < GridView1.Rows.Count; i++)
        {
          GridViewRow row = GridView1.Rows[i];
          CheckBox chkSelect = (CheckBox)row.FindControl("chkSelect");
          // Only rows that were selectable and checked stay visible, so the review and the mailed
          // grid HTML contain just the chosen products.
          row.Visible = chkSelect.Enabled && chkSelect.Checked && chkSelect.Visible;

          row.Cells[0].Visible = false;
          row.Cells[2].Visible = false;
          row.Cells[3].Visible = false;
          row.Cells[4].Visible = false;
          row.Cells[5].Visible = false;
          row.Cells[7].Visible = false;
          row.Cells[8].Visible = false;
          row.Cells[9].Visible = false;

          row.Cells[11].Visible = false;
          row.Cells[12].Visible = false;
          row.Cells[13].Visible = false;

          // FindControl on a cell resolves through the row's naming container, so the Note box is
          // found wherever it sits in the row and is shown for the user to fill in.
          TextBox Note = (TextBox)row.Cells[12].FindControl("Note");
          Note.Visible = true;
        }

        GetInfo1Control("InfoComputer").Visible = true;

        // Marks the review page as already expired, so browser navigation requests it again
        // instead of showing a cached copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetExpires(DateTime.Now.AddDays(-1));

        return;
      }
    }

    // Send phase. nAdminID is the session user recorded as the requester, and the company, name
    // and e-mail come from session values Page_Load stored. nExcluded counts rows skipped because
    // an identical request already exists.
    bool bSuccess = true;
    string strDateTimeLocal = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

    int nAdminID = GLOBAL.GetObjectInt(Session["UserID"]);
    string sDescriptionUNINSTALL = "";
    string sCompany = Convert.ToString(Session["Company"]);
    string sFullname = Convert.ToString(Session["Name"]);
    string sEmail = Convert.ToString(Session["Email"]);
    int nExcluded = 0;
    int i2;
    for (i2 = 0; i2 < GridView1.Rows.Count; i2++)
    {
      // A new connection per grid row; a failure on one row is caught, shown as error 002 and
      // logged, and the loop continues with the next row.
      OleDbConnection conn2 = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
      try
      {
        conn2.Open();

        GridViewRow row = GridView1.Rows[i2];
        CheckBox chkSelect = (CheckBox)row.FindControl("chkSelect");
        TextBox Note = (TextBox)row.FindControl("Note");

        if (chkSelect != null)
        {
          // Unlike Elnovo_UninstallOrLegalize, visibility is not required here, only enabled and
          // checked.
          bool bSelected = chkSelect.Enabled && chkSelect.Checked;
          if (bSelected)
          {
            string sNote = Note.Text;
            // Notes are cut to 255 characters, e.g. a 300-character note keeps its first 255.
            if (sNote.Length > 255)
              sNote = sNote.Substring(0, 255);

            int nProductID = GLOBAL.GetObjectInt(GridView1.DataKeys[i2].Value);

            // The uninstall field starts as UNINSTALL or AUTHORIZED; OBRAREL uninstalls add TYPE1
            // and TYPE2, and rows whose ALLOWED text starts with the Allowed resource add
            // BUSINESS, e.g. UNINSTALL | TYPE1 | TYPE2 | BUSINESS.
            int uninstall = (bUninstall ? ((int)GLOBAL.UninstallationType.UNINSTALL) : ((int)GLOBAL.UninstallationType.AUTHORIZED));
            if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL) // OBRAREL
            {
              if (bUninstall)
                uninstall |= ((int)GLOBAL.UninstallationType.TYPE1 | (int)GLOBAL.UninstallationType.TYPE2);
              Label Label_ALLOWED = (Label)row.FindControl("ALLOWED");
              if (Label_ALLOWED.Text.StartsWith(Resources.Resource.Allowed))
                uninstall |= ((int)GLOBAL.UninstallationType.BUSINESS);
            }

            // Duplicate guard per computer, product and requesting admin, so another admin may
            // file the same product again.
            string sQueryTmp = "select count(*) from TUninstallation where UNINSTALLATION_COMPUTER_ID = " + nID +
                               " and UNINSTALLATION_PRODUCT_ID = " + nProductID + " and UNINSTALLATION_ADMIN_ID = " + nAdminID;
            int numberOfRows = GLOBAL.SqlGetNumber(sQueryTmp);

            if (numberOfRows == 0)
            {
              sQueryTmp = "insert into TUninstallation values (convert(datetime, '" + strDateTimeLocal + "', 120), " + nID + ", " + nProductID + ", " +
                    nAdminID + ", 0, " + uninstall + ", 0, '" + sNote.Replace("'", "''") + "', '', 0)";

              string sProduct = "";

              GLOBAL.SqlExecute(sQueryTmp);

              // Reads the first name and path of the product installed on this computer to
              // describe it in the mail.
              sQueryTmp = "select top 1 PRODUCT_NAME + ' ' + PRODUCT_VERSION as PRODUCT, FILEPATH_PATH from vProduct " +
                "inner join TProductInst on PRODUCTINST_PRODUCT_ID = PRODUCT_ID " +
                "left join TFileHeader on FILEHEADER_PRODUCT_ID = PRODUCT_ID " +
                "left join TFileInst on PRODUCTINST_COMPUTER_ID = FILEINST_COMPUTER_ID and FILEINST_FILEHEADER_ID = FILEHEADER_ID and FILEINST_ADDITION > 1 " +
                "left join TFilePath on FILEINST_FILEPATH_ID = FILEPATH_ID " +
                "where PRODUCT_ID = " + nProductID + " and PRODUCTINST_COMPUTER_ID = " + nID;

              // Only the select column contains FILEPATH_PATH as a whole word, and the alias is
              // kept so reader2["FILEPATH_PATH"] still works.
              if (GLOBAL.GetObjectInt(Session["MultipleFileInstPaths"]) > 0)
                sQueryTmp = sQueryTmp.Replace("FILEPATH_PATH", "dbo.fGetFileInstPath(PRODUCTINST_COMPUTER_ID, PRODUCT_ID) as FILEPATH_PATH");

              string sProductFilepath = "";

              OleDbCommand cmd2 = new OleDbCommand(sQueryTmp, conn2);
              OleDbDataReader reader2 = cmd2.ExecuteReader();
              if (reader2.Read())
              {
                sProduct = Convert.ToString(reader2["PRODUCT"]);

                string product_filepath = Convert.ToString(reader2["FILEPATH_PATH"]);
                // An empty path is written as LOCAL_DISK.
                if (product_filepath.Length == 0)
                  product_filepath = "LOCAL_DISK";

                // Uninstall descriptions accumulate across rows into one mail body, e.g. "App 1.0
                // - C:\App\r\nnote\r\n" per row, while a legalization description is per row.
                if (bUninstall)
                {
                  sDescriptionUNINSTALL += sProduct + " - " + product_filepath + "\r\n" + sNote + "\r\n";
                }
                else if (bLegalize)
                {
                  sProductFilepath += sProduct + " - " + product_filepath + "\r\n" + sNote + "\r\n";
                }
              }
              reader2.Close();

              // QUAVOVEX sends one legalization mail per product, whose result is not checked.
              if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX)
              {
                if (bLegalize && sProductFilepath.Length > 0)
                  SendIt(2, sEmail, sFullname, sProductFilepath, sCompany, sProduct);
              }
            }
            else
            {
              nExcluded++;
            }
          }
        }
      }
      catch (Exception ex)
      {
        bSuccess = false;
        Label1.Visible = true;
        Label1.Text = Resources.Resource.Error + " 002: " + ex.Message.ToString();
        GLOBAL.LogMsg(Label1.Text);
      }
      if (conn2.State == ConnectionState.Open) conn2.Close();
    }

    // All QUAVOVEX uninstall rows go out in a single mail, and its result is combined into
    // bSuccess.
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.QUAVOVEX) // QUAVOVEX
    {
      if (bUninstall && sDescriptionUNINSTALL.Length > 0)
      {
        bSuccess &= SendIt(1, sEmail, sFullname, sDescriptionUNINSTALL, sCompany, "");        
      }
    }
    if (GLOBAL.m_nCustomer == (int)GLOBAL.Customer.OBRAREL) // OBRAREL
    {
      // OBRAREL legalization mails are sent only when the SendEmails setting is above 0; the HTML
      // body is the template file, then the rendered title, the computer and user tables, and the
      // reviewed grid.
      if (bLegalize && Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SendEmails"]) > 0)
      {
        try
        {
          GLOBAL.LogMsg("Send from: " + sEmail);
          string sSubject = LabelTitle.Text;

          System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
          System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
          smtp.Host = ConfigurationManager.AppSettings["SmtpServer"];
          smtp.Port = Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]);

          // Display names shorter than four characters are replaced by the address itself, e.g.
          // "Al" becomes the e-mail.
          if (sFullname.Length < 4)
            sFullname = sEmail;

          msg.From = new System.Net.Mail.MailAddress(sEmail, sFullname); // sender
          msg.Subject = sSubject; // message
          // The shown user's e-mail and the configured CcEmail are added as copies when not empty.
          msg.To.Add(ToEmailList.SelectedValue);
          if (Email.Text.Length > 0)
            msg.CC.Add(Email.Text);

          string sCcEmail = ConfigurationManager.AppSettings["CcEmail"];
          if (sCcEmail.Length > 0)
            msg.CC.Add(sCcEmail);

          msg.IsBodyHtml = true;
          msg.BodyEncoding = System.Text.Encoding.GetEncoding("UTF-8");

          // Grid lines are switched on so the exported grid HTML carries cell borders.
          GridView1.GridLines = GridLines.Both;

          string sServerName = "";

          // The Slovak template is the default; only the en-US language switches the file name to
          // the English template.
          string sPageData = System.Web.Hosting.HostingEnvironment.MapPath("~/_data/Corp_TemplateLegalizeSK.htm");

          if (GLOBAL.GetObjectString(HttpContext.Current.Session["UserLanguage"]) == "en-US")
          {
            sPageData = sPageData.Replace("Corp_TemplateLegalizeSK", "Corp_TemplateLegalizeEN");
          }

          // A missing or unreadable template is reported and logged, but the mail is still sent
          // without it.
          try
          {
            StreamReader _strReader = new StreamReader(sPageData, msg.BodyEncoding);
            string strTemplate = _strReader.ReadToEnd();
            strTemplate = strTemplate.Replace("http://audit-server.example/", sServerName);

            msg.Body += strTemplate;
            msg.Body += "<br>";
            msg.Body += "<hr>";
            _strReader.Close();
          }
          catch (Exception ex2)
          {
            Label1.Visible = true;
            Label1.Text = Resources.Resource.Error + " - " + sPageData + " - " + ex2.Message.ToString();
            GLOBAL.LogMsg(Label1.Text);
          }

          // Rendering controls outside the page form works because VerifyRenderingInServerForm is
          // overridden with an empty body.
          StringWriter stringWrite = new StringWriter();
          HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
          LabelTitle.RenderControl(htmlWrite);
          msg.Body += stringWrite.ToString();
          msg.Body += "<br>";
          msg.Body += "<br>";

          StringWriter stringWrite2 = new StringWriter();
          HtmlTextWriter htmlWrite2 = new HtmlTextWriter(stringWrite2);
          computer_user_info.RenderControl(htmlWrite2);
          msg.Body += stringWrite2.ToString();

          msg.Body += "<br>";

          msg.Body += GridViewExportUtil.GetHtml(GridView1);

          smtp.Send(msg);
          GLOBAL.LogMsg("Send OK");
        }
        catch (Exception ex)
        {
          bSuccess = false;
          Label1.Visible = true;
          Label1.Text = Resources.Resource.Error + " 01: " + ex.Message.ToString();
          GLOBAL.LogMsg(Label1.Text);
        }
      }
    }

    // On success everything but the confirmation is hidden; skipped duplicates are appended, e.g.
    // "Request sent - ignored existing: 2".
    if (bSuccess)
    {
      LabelInformation.Visible = true;
      LabelInformation.Text = Resources.Resource.RequestSent;

      if (nExcluded > 0)
      {
        LabelInformation.Text += " - " + Resources.Resource.IgnoredExisting + ": " + nExcluded;
      }
      computer_user_info.Visible = false;
      LabelSoftware.Visible = false;
      LabelTitle2.Visible = false;
      Button_Export.Visible = false;
      Button_Print.Visible = false;

      GridView1.Visible = false;
      GridView2.Visible = false;

      GetInfo1Control("InfoComputer").Visible = false;
      buttons.Visible = false;
    }
    // Send2 is set to 1 whether or not the send succeeded.
    Session["Send2"] = 1;
  }

  /// <summary>
  /// Sends a plain-text mail whose body is a list of %KEY=value lines. Type 1 is an uninstall
  /// request; any other value is a purchase or installation request with the product in SUMMARY.
  /// TestText from the settings is appended to the summary. Returns false and shows error 003 when
  /// sending throws.
  /// </summary>
  public bool SendIt(int nType, string sEmail, string sName, string sDescription, string sCompany, string sProduct)
  {
    // With SendEmails set to 0 nothing is sent and the call still reports success, so callers
    // treat disabled mail as a successful send.
    if (GLOBAL.GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["SendEmails"]) == 0)
      return true;

    bool bSuccess = false;

    string sTestText = Convert.ToString(System.Configuration.ConfigurationManager.AppSettings["TestText"]);
    string sRequestorUsernameAndCompany = Convert.ToString(Session["RequestorUsernameAndCompany"]);
    string sAffectedUserUsernameAndCompany = Convert.ToString(Session["AffectedUserUsernameAndCompany"]);

    GLOBAL.LogMsg("Send from: " + sEmail);

    // Example for type 1: "%SUMMARY=" followed by the fixed text, the computer name and TestText,
    // then DESCRIPTION, ORGANIZATION from Session Company and PRIORITY 3, each on its own CRLF
    // line.
    string sBody = "";
    if (nType == 1)
      sBody = "%REQUESTOR=" + sRequestorUsernameAndCompany + 
          "\r\n%AFFECTED_USER=" + sAffectedUserUsernameAndCompany + 
          "\r\n%CATEGORY=IT. Desktop. Software. Odinstalace software" +
          "\r\n%SUMMARY=Odinstalace SW na žádost uživatele na PC " + ComputerName.Text + sTestText + 
          "\r\n%DESCRIPTION=" + sDescription +
          "\r\n%ORGANIZATION=" + sCompany +
          "\r\n%PRIORITY=3\r\n";
    else
      sBody = "%REQUESTOR=" + sRequestorUsernameAndCompany + 
          "\r\n%AFFECTED_USER=" + sAffectedUserUsernameAndCompany +
          "\r\n%CATEGORY=IT. Desktop. Software. Nákup licence, instalace SW" +
          "\r\n%SUMMARY=" + sProduct + " na PC " + ComputerName.Text + sTestText + 
          "\r\n%DESCRIPTION=Legalizace software " + sDescription +
          "\r\n%ORGANIZATION=" + sCompany +
          "\r\n%PRIORITY=3\r\n";

    GLOBAL.LogMsg(sBody);

    try
    {
      System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient();
      System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
      smtp.Host = System.Configuration.ConfigurationManager.AppSettings["SmtpServer"];
      smtp.Port = GLOBAL.GetObjectInt(System.Configuration.ConfigurationManager.AppSettings["SmtpPort"]);

      // Names shorter than four characters are replaced by the e-mail address.
      if (sName.Length < 4)
        sName = sEmail;

      msg.From = new System.Net.Mail.MailAddress(sEmail, sName); // sender
      msg.Subject = System.Configuration.ConfigurationManager.AppSettings["Subject"]; // message
      // Recipient and subject come only from the ToEmail and Subject settings, not from the page.
      msg.To.Add(System.Configuration.ConfigurationManager.AppSettings["ToEmail"]);

      string sCcEmail = System.Configuration.ConfigurationManager.AppSettings["CcEmail"];
      if (sCcEmail.Length > 0)
        msg.CC.Add(sCcEmail);

      msg.IsBodyHtml = false;
      msg.Body = sBody;

      smtp.Send(msg);
      GLOBAL.LogMsg("Send OK");
      bSuccess = true;
    }
    catch (Exception ex)
    {
      bSuccess = false;
      Label1.Visible = true;
      Label1.Text = Resources.Resource.Error + " 003: " + ex.Message.ToString();
      GLOBAL.LogMsg(Label1.Text);
    }
    return bSuccess;
  }
  /// <summary>
  /// Reloads the page with LastRun=1 appended, so Page_Load adds the usage-date column. Example:
  /// "...?ID=5" becomes "...?ID=5&amp;LastRun=1"; a URL already containing LastRun anywhere, even
  /// LastRun=0, is left unchanged.
  /// </summary>
  protected void Button_LastRun_Click(object sender, EventArgs e)
  {
    string url = Context.Request.Url.ToString();
    if (!url.Contains("LastRun"))
      url += "&LastRun=1";

    Response.Redirect(url);
  }
  /// <summary>
  /// Same reload rule with LicenseKey=1, which adds the install-key and license-category columns.
  /// </summary>
  protected void Button_LicenseKey_Click(object sender, EventArgs e)
  {
    string url = Context.Request.Url.ToString();
    if (!url.Contains("LicenseKey"))
      url += "&LicenseKey=1";

    Response.Redirect(url);
  }
  /// <summary>
  /// Exports the software grid as Software_&lt;host&gt;.xls, with the host name resolved by
  /// IpToHost from the client host value.
  /// </summary>
  protected void Button_Export_Click(object sender, EventArgs e)
  {
    GridView1.GridLines = GridLines.Both;

    string sWorkstation = GLOBAL.IpToHost(Request.UserHostName.ToString());

    string strFileName = "Software_" + sWorkstation + ".xls";

    GridViewExportUtil.Export(strFileName, GridView1, null, null, null);
  }
  /// <summary>
  /// Same export for the device grid, named Hardware_&lt;host&gt;.xls.
  /// </summary>
  protected void Button_Export_Hardware_Click(object sender, EventArgs e)
  {
    GridView2.GridLines = GridLines.Both;

    string sWorkstation = GLOBAL.IpToHost(Request.UserHostName.ToString());

    string strFileName = "Hardware_" + sWorkstation + ".xls";

    GridViewExportUtil.Export(strFileName, GridView2, null, null, null);
  }
  /// <summary>
  /// Resets the selection count held in hiddenChkCount to "0" whenever the grid is re-sorted.
  /// </summary>
  protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
  {
    hiddenChkCount.Value = "0";
  }

  /// <summary>
  /// An empty body removes the check that controls render inside a server form, which SendRequest's
  /// RenderControl calls on LabelTitle and computer_user_info need.
  /// </summary>
  public override void VerifyRenderingInServerForm(Control control)
  {
  }
  /// <summary>
  /// English is the default; cs-CZ and sk-SK pick the SK control and en-US picks the EN one.
  /// FindControl returns null when the ID is not found, and the callers use the result's Visible
  /// directly.
  /// </summary>
  protected Control GetInfo1Control(string ID)
  {
    UserControl info1 = Info1EN;
    string sLanguage = GLOBAL.GetObjectString(HttpContext.Current.Session["UserLanguage"]);
    if (sLanguage == "cs-CZ" || sLanguage == "sk-SK")
    {
      info1 = Info1SK;
    }
    if (sLanguage == "en-US")
    {
      info1 = Info1EN;
    }
    return info1.FindControl(ID);
  }
}

/*
 * Serves the start page of a software audit web application. Page_Load turns the signed-in Windows
 * identity into a TUser row and shows or hides controls according to that row's role and flag bits
 * and the GLOBAL.m_nCustomer variant. Per-user state goes into Session, and shared choices are
 * kept in the TSettings table. The button handlers turn list selections into SQL filter fragments,
 * put them in Session and redirect to Products.aspx, Computers.aspx, Computer.aspx or
 * LicenseShare.aspx. A computer lookup stores two maps in ViewState, and the result buttons and
 * the selection handler read those maps on later postbacks.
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
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Text;
public partial class _Default : BasePage
{
    /// <summary>
    /// Runs on every request. The postback branch only saves checkbox states. The first-load branch
    /// binds every list, resolves the user and applies the role and variant visibility rules. The
    /// ProductID redirect and the CUSTOMER_DVD handling at the end run on both paths, unless an
    /// earlier return or redirect stops the request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The Type query value is used only near the end, for CUSTOMER_THE. Type=1 shows the
        // lookup-only view and Type=2 shows the settings-only view.
        int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);

        if (!IsPostBack)
            GLOBAL.Init(false);

        // This is reset on every request, postbacks included.
        Session["Send2"] = 0;

        // Any positive Error value shows the generic error text, and value 2 replaces it with
        // Error2. For example, ?Error=2 shows Error2 and ?Error=5 shows Error.
        int err = GLOBAL.GetObjectInt(Request.QueryString["Error"]);
        if (err > 0)
        {
            LabelError.Text = Resources.Resource.Error;
            switch (err)
            {
                case 2:
                    LabelError.Text = Resources.Resource.Error2;
                    break;
            }
            LabelError.Visible = true;
        }

        // This stays 0 on postbacks. It is set only on a first load, when a TUser row is found for
        // the username.
        int nUserID = 0;
        if (IsPostBack)
        {
            // IncludeChildGroups is kept only in Session. The other three checkboxes are also
            // written to TSettings just below, so their state is shared by every user, not held
            // per session.
            Session["IncludeChildGroups"] = IncludeChildGroups.Checked ? 1 : 0;
            Session["FilterPackageMembers"] = FilterPackageMembers.Checked ? 1 : 0;
            Session["MultipleFileInstPaths"] = MultipleFileInstPaths.Checked ? 1 : 0;
            Session["SDHWRequests"] = SDHWRequests.Checked ? 1 : 0;

            GLOBAL.SqlExecute("update TSettings set SETTINGS_NUMBER = " + (FilterPackageMembers.Checked ? "1" : "0") + " where SETTINGS_NAME = 'FilterPackageMembers'");
            GLOBAL.SqlExecute("update TSettings set SETTINGS_NUMBER = " + (MultipleFileInstPaths.Checked ? "1" : "0") + " where SETTINGS_NAME = 'MultipleFileInstPaths'");
            GLOBAL.SqlExecute("update TSettings set SETTINGS_NUMBER = " + (SDHWRequests.Checked ? "1" : "0") + " where SETTINGS_NAME = 'SDHWRequests'");
        }
        else
        {
            // On a first load the checkboxes take their state from TSettings, where any number
            // above 0 means checked. The mirrored Session values give later pages the same 1/0
            // values that a postback would have stored.
            FilterPackageMembers.Checked = (GLOBAL.SqlGetNumber("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'FilterPackageMembers'") > 0) ? true : false;
            Session["FilterPackageMembers"] = FilterPackageMembers.Checked ? 1 : 0;
            MultipleFileInstPaths.Checked = (GLOBAL.SqlGetNumber("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'MultipleFileInstPaths'") > 0) ? true : false;
            Session["MultipleFileInstPaths"] = MultipleFileInstPaths.Checked ? 1 : 0;
            SDHWRequests.Checked = (GLOBAL.SqlGetNumber("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'SDHWRequests'") > 0) ? true : false;
            Session["SDHWRequests"] = SDHWRequests.Checked ? 1 : 0;

            // The client script builds the UNC path of the C$ administrative share of the computer
            // named in SelectedFoundComputer and opens it through the ActiveX Shell object. It
            // finds the textbox by its rendered client id, so renaming the control or its content
            // placeholder breaks the script.
            Button_BrowseC.Attributes.Add("onclick", "var objShell = new ActiveXObject('Shell.Application'); objShell.ShellExecute('\\\\\\\\' + document.getElementById('ctl00_ContentPlaceHolder1_SelectedFoundComputer').value + '\\\\C$', '', 'C:\\WINDOWS\\system32', 'open', '1');");
        }
        
        // Each session key below gets a 0 or empty-string default when it is missing, so this page
        // and the handlers can read them without meeting null.
        object tmp;
        if (Session["ComputerID"] == null)
            Session["ComputerID"] = 0;
        if (Session["UserID"] == null)
            Session["UserID"] = 0;
        if (Session["Admin"] == null)
            Session["Admin"] = 0;
        if (Session["IsHead"] == null)
            Session["IsHead"] = 0;
        if (Session["IsDelegate"] == null)
            Session["IsDelegate"] = 0;
        if (Session["Company"] == null)
            Session["Company"] = "";
        if (Session["IsCoordinator"] == null)
            Session["IsCoordinator"] = 0;
        if (Session["GroupID"] == null)
            Session["GroupID"] = 0;
        if (Session["CompanyComputersFilter"] == null)
            Session["CompanyComputersFilter"] = "";
        
        Title = Resources.Resource.SoftwareAudit;
        string sIdentity = User.Identity.Name;
        if (GLOBAL.m_bOracle > 0)
            sIdentity = sIdentity.ToUpper();
        int nPos = sIdentity.IndexOf('\\');
        string strUsername = sIdentity;
        if (nPos > 0)
            strUsername = sIdentity.Substring(nPos + 1);
        HttpContext.Current.Session["Username"] = strUsername;
        // The full identity, domain included, is stored as both the requestor and the affected
        // user.
        Session["RequestorUsernameAndCompany"] = sIdentity;
        Session["AffectedUserUsernameAndCompany"] = sIdentity;

        // nPos is reused here to hold a row count. When the count is zero the error is shown but
        // processing carries on, and the first-load branch then falls into the no-row case that
        // shows the raw username.
        nPos = GLOBAL.SqlGetNumber("select count(*) from TUser where USER_USERNAME = '" + SqlQuote(strUsername) + "'");
        if (nPos == 0)
        {
            LabelError.Visible = true;
            LabelError.Text = Resources.Resource.Error;
            LabelError.Text += ": " + Resources.Resource.Error_UserDoesNotExist;
            LabelError.Text += " [" + strUsername + "]";
        }
        
        if (!IsPostBack)
        {
            // Pressing Enter in the lookup box clicks Button_LookupComputer through its rendered
            // client id. Returning false stops the browser's default form submit.
            LookupText.Attributes.Add("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {document.getElementById('ctl00_ContentPlaceHolder1_Button_LookupComputer').click();return false;}} else {return true}; ");
            Session["ReportFilter"] = "";

            Dictionary<int, int> map = new Dictionary<int, int>();
            // Each FilterLicensing row in TSettings holds, in SETTINGS_NUMBER, the id of a
            // licensing type that is filtered out, as Button_Filter_Save_Click writes it. The loop
            // below therefore selects every item whose id is not in the map. For example, rows
            // with 3 and 7 leave every item selected except ids 3 and 7.
            GLOBAL.SqlGetIntMap("select SETTINGS_NUMBER, SETTINGS_STRING from TSettings where SETTINGS_NAME = 'FilterLicensing'", "SETTINGS_NUMBER", "SETTINGS_STRING", ref map);
            ListBoxLicensing.DataValueField = "PRODUCTLICENSING_ID";
            ListBoxLicensing.DataTextField = "PRODUCTLICENSING_NAME";
            ListBoxLicensing.DataSource = GetLicensingList();
            ListBoxLicensing.DataBind();
            // The Unspecified entry gets value 0, so products with licensing 0 can be excluded
            // under the same map rule as real ids.
            ListBoxLicensing.Items.Insert(0, Resources.Resource.Unspecified);
            ListBoxLicensing.Items[0].Value = "0";
            foreach (ListItem item in ListBoxLicensing.Items)
            {
                if (map.ContainsKey(GLOBAL.GetObjectInt(item.Value)))
                    item.Selected = false;
                else
                    item.Selected = true;
            }

            // Category selection follows the same rule as licensing: ids listed under
            // FilterCategory start unselected and all others start selected.
            Dictionary<int, int> category = new Dictionary<int, int>();
            GLOBAL.SqlGetIntMap("select SETTINGS_NUMBER, SETTINGS_STRING from TSettings where SETTINGS_NAME = 'FilterCategory'", "SETTINGS_NUMBER", "SETTINGS_STRING", ref category);
            ListBoxCategory.DataValueField = "PRODUCTCATEGORY_ID";
            ListBoxCategory.DataTextField = "PRODUCTCATEGORY_NAME";
            ListBoxCategory.DataSource = GetCategoryList();
            ListBoxCategory.DataBind();
            // The blank entry with value 0 stands for products with category 0.
            ListBoxCategory.Items.Insert(0, "");
            ListBoxCategory.Items[0].Value = "0";
            foreach (ListItem item in ListBoxCategory.Items)
            {
                if (category.ContainsKey(GLOBAL.GetObjectInt(item.Value)))
                    item.Selected = false;
                else
                    item.Selected = true;
            }

            string sQuery = "";
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
            {
                // Style 113 formats as "dd mon yyyy hh:mi:ss:mmm". Taking characters 1 to 20 keeps
                // everything up to the seconds. The top 1 ordered by EVENT_ID desc picks the
                // newest event whose description matches any of the listed texts.
                LastRecognizedDate.Text = GLOBAL.SqlGetString("select top 1 substring(convert(varchar, EVENT_DATETIME, 113), 1, 20) from TEvent where EVENT_DESCRIPTION in ('Vyhodnocení produktů dokončeno', 'Recognizing of products finished', 'Vyhodnotenie produktov dokončené') order by EVENT_ID desc");
                CurrentRecognizeDate.Text = GLOBAL.SqlGetString("select substring(convert(varchar, SETTINGS_DATE, 113), 1, 20) from TSettings where SETTINGS_NAME = '->Recognize products'");
                string sProgress = GLOBAL.SqlGetString("select SETTINGS_NUMBER from TSettings where SETTINGS_NAME = 'RecognizeProgress'");
                // A progress value other than "0" is appended as a percentage. For example, "45"
                // gives " (45 %)".
                if (sProgress != "0")
                    CurrentRecognizeDate.Text += " (" + sProgress + " %)";
                
                // The number read from the SETTINGS_STRING of the same setting decides the colour:
                // 0 shows the date in red, anything else in green.
                if (GLOBAL.SqlGetNumber("select SETTINGS_STRING from TSettings where SETTINGS_NAME = '->Recognize products'") == 0)
                {
                    CurrentRecognizeDate.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    CurrentRecognizeDate.ForeColor = System.Drawing.Color.Green;
                }
            }
            
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
            {
                Button_Filter_Save.Visible = false;

                // The label takes entry 1 only when the map has any entries at all.
                if (GLOBAL.mapUserItems.Count > 0)
                {
                    LabelUserItem1.Text = GLOBAL.mapUserItems[1];
                }

                HyperLinkJalbetixStandardy.Visible = true;
                HyperLinkJalbetixStandardy.NavigateUrl = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["LinkJalbetixStandardy"]);

                LabelReportByProducts_Subordinate.Text = Resources.Resource.ReportProductsDepartment;
                UserItem1List.DataValueField = "USER_ITEM1";
                UserItem1List.DataTextField = "USER_ITEM1";
                UserItem1List.DataSource = GetUserItem1List();
                UserItem1List.DataBind();
                // The "*" value marks "All". AddComputersFilter and Button_Report_Click treat "*"
                // as no company restriction.
                UserItem1List.Items.Insert(0, Resources.Resource.All);
                UserItem1List.Items[0].Value = "*";

                ComputerItem2List.DataValueField = "COMPUTER_ITEM2";
                ComputerItem2List.DataTextField = "NAME1";
                ComputerItem2List.DataSource = GetComputerItem2List();
                ComputerItem2List.DataBind();
                // SelComputerItem2 is a semicolon-separated list of tokens. An item is preselected
                // when its value contains a token, compared without case. The literal token ''
                // matches an empty value. Empty tokens, such as one after a trailing semicolon,
                // are skipped.
                string computerItem2Filter = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["SelComputerItem2"]);
                string[] selComputerItem2 = computerItem2Filter.Split(';');
                int isel = 0;
                string query = "";
                string OR = "";
                foreach (ListItem item in ComputerItem2List.Items)
                {
                    bool bFound = false;
                    foreach (string r in selComputerItem2)
                    {
                        if (r.Length > 0)
                        {
                            // With the setting "AB;''", the item "AB-1" matches "AB" and adds "
                            // and ( COMPUTER_ITEM2 like '%AB%'". An empty item then adds " OR
                            // COMPUTER_ITEM2 = ''", and the closing parenthesis follows after the
                            // loop.
                            bool b = (item.Value.ToUpper().IndexOf(r.ToUpper()) != -1) || ((r == "''") && (item.Value == ""));
                            if (b)
                            {
                                if (query.Length == 0)
                                    query += " and (";
                                if (r == "''")
                                    query += OR + " COMPUTER_ITEM2 = ''";
                                else
                                    query += OR + " COMPUTER_ITEM2 like '%" + r + "%'";
                                OR = " OR ";
                                bFound = true;
                                // Only the first matching token counts for each item. A token that
                                // matches several items adds its clause once per item, which the
                                // OR joining tolerates.
                                break;
                            }
                        }
                        isel++;
                    }
                    item.Selected = bFound;
                }
                if (query.Length > 0)
                    query += ")";
                // sQuery is appended to the user's computer-list query below. It stays empty for
                // every variant except CUSTOMER_RWESTANDARD.
                sQuery += query;
            }
            
            if (GLOBAL.m_bOracle > 0)
                strUsername = strUsername.ToUpper();
            string query2 = "";
            // For CUSTOMER_DVD the user's active computers are shown in a grid instead of the
            // drop-down. Each computer is grouped into one row, carrying the largest custom item
            // name and the latest scan date.
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_DVD)
            {
                LabelUser.Visible = false;
                CurrentUser.Visible = false;
                query2 = "select COMPUTER_ID, COMPUTER_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, max(CUSTOMITEM_NAME) as CUSTOMITEM_NAME, max(SCAN_DATE) as SCAN_DATE from TComputer " +
                    " inner join TComputerShare on COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID inner join TUser on COMPUTERSHARE_USER_ID = USER_ID left join TCustomItem on CUSTOMITEM_ID = COMPUTER_CUSTOMITEM_ID left join TScan on SCAN_COMPUTER_ID = COMPUTER_ID" +
                    " where (COMPUTER_AUDITING & 2) = 2 and USER_USERNAME = '" + SqlQuote(strUsername) + "'" + sQuery +
                    " group by COMPUTER_ID, COMPUTER_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4";
                ComputerList.Visible = false;
                Button_ShowComputer.Visible = false;
                GridView_ComputerList.DataSource = GLOBAL.GetList(query2);
                GridView_ComputerList.DataBind();
            }

            // Both queries list the computers shared with this user through TComputerShare,
            // restricted to those with bit 2 of COMPUTER_AUDITING set. The lookup labels that bit
            // as active.
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
            {
                query2 = "select COMPUTER_NAME, COMPUTER_ID from TComputer, TComputerShare, TUser" +
                    " where (COMPUTER_AUDITING & 2) = 2 and COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID and COMPUTERSHARE_USER_ID = USER_ID and USER_USERNAME = '" + SqlQuote(strUsername) + "'" + sQuery;
            }
            else
            {
                // The display text is "name number model". When the name is empty, "N/A" takes its
                // place, giving for example "N/A 123 M1".
                query2 = "select CASE WHEN COMPUTER_NAME = '' then 'N/A ' + COMPUTER_NUMBER + ' ' + COMPUTER_MODEL else COMPUTER_NAME + ' ' + COMPUTER_NUMBER + ' ' + COMPUTER_MODEL end as COMPUTER_NAME, COMPUTER_ID from TComputer , TComputerShare, TUser" +
                    " where (COMPUTER_AUDITING & 2) = 2 and COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID and COMPUTERSHARE_USER_ID = USER_ID and USER_USERNAME = '" + SqlQuote(strUsername) + "'" + sQuery;
            }
            query2 = GLOBAL.BuildQuery(query2);
            ComputerList.DataValueField = "COMPUTER_ID";
            ComputerList.DataTextField = "COMPUTER_NAME";
            ComputerList.DataSource = GLOBAL.GetList(query2);
            ComputerList.DataBind();

            // TestAdmin swaps the username only after the computer list is built. The list
            // therefore still belongs to the real user, while the TUser lookup below uses
            // "testadmin".
            if (GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["TestAdmin"]) == 1)
            {
                strUsername = "testadmin";
            }

            string sUserNumberForEduka = "";
            // The connection is closed by hand before each redirect and before the disabled-user
            // return. Response.Redirect ends the request, so the close after the catch would not
            // run on those paths.
            OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
            try
            {
                conn.Open();

                int nDefaultComputersRole = 0;
                int nFlags = 0;
                // Admin and IsCoordinator are reset before the row is read. A role removed since
                // the last load then no longer carries over in Session.
                Session["Admin"] = 0;
                Session["IsCoordinator"] = 0;
                OleDbCommand cmd = new OleDbCommand("select * from TUser where USER_USERNAME = '" + SqlQuote(strUsername) + "'", conn);
                OleDbDataReader dr = cmd.ExecuteReader();
                // Only the first row with this username is read.
                if (dr.Read())
                {
                    if (GLOBAL.m_nCustomer != GLOBAL.CUSTOMER_KB)
                        CurrentUser.Text = strUsername + " " + Convert.ToString(dr["USER_NUMBER"]) + " [" + Convert.ToString(dr["USER_NAME"]) + " " + Convert.ToString(dr["USER_SURNAME"] + "]");

                    nUserID = Convert.ToInt32(dr["USER_ID"]);

                    // Group support
                    Session["GroupID"] = nPos = GLOBAL.GetObjectInt(dr["USER_GROUP_ID"]);
                    // The group-level uninstallation flag is stored in Session. For CUSTOMER_KB
                    // heads it later sets the GlobalDisableUninstallations checkbox.
                    Session["GlobalDisableUninstallations"] = GLOBAL.SqlGetNumber("select dbo.fGetGroupDisableUninstallation(" + Session["GroupID"].ToString() + ")");
                    // When the group's access is disabled, the user is sent to NoAccess.aspx with
                    // Type=1.
                    if (GLOBAL.SqlGetNumber("select dbo.fGetGroupDisableAccess(" + Session["GroupID"].ToString() + ")") > 0)
                    {
                        dr.Close();
                        conn.Close();
                        Response.Redirect("NoAccess.aspx?Type=1");
                    }

                    // Bit 4 of USER_FLAGS marks a head. USER_ROLE carries the Admin bit from
                    // GLOBAL.Role and, depending on the variant, bit 2 or bit 4 as used below.
                    nFlags = Convert.ToInt32(dr["USER_FLAGS"]);
                    nDefaultComputersRole = Convert.ToInt32(dr["USER_ROLE"]);

                    int nStatus = Convert.ToInt32(dr["USER_STATUS"]);
                    Session["UserStatus"] = nStatus;
                    // A status of 0 hides the computer controls and leaves Page_Load entirely.
                    // Everything after this point is skipped, including Session["UserID"],
                    // Session["User"] and the ProductID redirect.
                    if (nStatus == 0)
                    {
                        LabelError.Visible = true;
                        LabelError.Text = Resources.Resource.Error_UserIsDisabled;
                        LabelComputer.Visible = false;
                        ComputerList.Visible = false;
                        Button_ShowComputer.Visible = false;
                        HyperLink_Assets.Visible = false;
                        dr.Close();
                        conn.Close();
                        return;
                    }

                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_COMMON)
                        HyperLink_Assets.Visible = true;

                    // CUSTOMER_THE replaces the single show button with separate SW and HW buttons
                    // and hides the current-user display.
                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_THE)
                    {
                        divcomputer.Style["text-align"] = "center";
                        SDHWRequests.Visible = true;
                        Button_ShowComputer.Visible = false;
                        Button_ShowComputer_SW.Visible = true;
                        Button_ShowComputer_HW.Visible = true;

                        Button_ShowComputer_SW.Text = Resources.Resource.Show + " SW";
                        Button_ShowComputer_HW.Text = Resources.Resource.Show + " HW";

                        LabelUser.Visible = false;
                        CurrentUser.Visible = false;
                        DivCurrentUser.Visible = false;
                        HyperLink_Assets.Visible = false;
                    }

                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
                    {
                        sUserNumberForEduka = GLOBAL.GetObjectString(dr["USER_NUMBER"]);

                        DivCurrentUser.Visible = true;

                        LabelUser.Text = "LOGIN:";
                        CurrentUser.Text = Convert.ToString(dr["USER_NUMBER"]) + " " + Convert.ToString(dr["USER_NAME"]) + " " + Convert.ToString(dr["USER_SURNAME"]);

                        // Under CUSTOMER_KB, role bit 2 shows the links for legalization,
                        // uninstallation, access and delegation.
                        if ((nDefaultComputersRole & 2) > 0)
                        {
                            HyperLinkLegalization.Visible = true;
                            HyperLinkDisableUninstallation.Visible = true;
                            HyperLinkDisableAccess.Visible = true;
                            HyperLinkDelegation.Visible = true;
                        }


                        // Any nonzero role shows the panel with the recognition dates filled in
                        // earlier.
                        if (nDefaultComputersRole > 0)
                        {
                            DivInfo.Visible = true;
                            LabelLastRecognizedDate.Visible = true;
                            LastRecognizedDate.Visible = true;
                            LabelCurrentRecognizeDate.Visible = true;
                            CurrentRecognizeDate.Visible = true;
                        }
                    }

                    Session["UserID"] = nUserID;
                    Session["Name"] = Convert.ToString(dr["USER_NAME"]) + " " + Convert.ToString(dr["USER_SURNAME"]);
                    Session["Email"] = Convert.ToString(dr["USER_EMAIL"]);
                    // USER_NOTE holds the user's department or departments, separated by ';'. A
                    // coordinator's department list is built from it.
                    string sNote = Convert.ToString(dr["USER_NOTE"]);

                    // Admins get the all-computers button here in every variant except
                    // CUSTOMER_RWESTANDARD and CUSTOMER_KB. CUSTOMER_RWESTANDARD shows it further
                    // down with its own text.
                    if (GLOBAL.m_nCustomer != GLOBAL.CUSTOMER_RWESTANDARD && GLOBAL.m_nCustomer != GLOBAL.CUSTOMER_KB && ((nDefaultComputersRole & (int)GLOBAL.Role.Admin) == (int)GLOBAL.Role.Admin))
                        Button_ComputersAll.Visible = true;

                    if ((nDefaultComputersRole & (int)GLOBAL.Role.Admin) == (int)GLOBAL.Role.Admin)
                    {
                        LookupText.Visible = true;
                        LabelLookupComputer.Visible = true;
                        Button_LookupComputer.Visible = true;
                        IncludeInactiveComputers.Visible = true;

                        Session["Admin"] = 1;
                        report.Visible = true;
                        Settings.Visible = true;

                        // The menu items are picked by index. The master page's Menu1 must have at
                        // least six items, or the exception is caught below and shown as an error.
                        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
                        {
                            Button_ComputersDisallowed.Visible = true;
                            report.Visible = false;
                            LabelReport.Text = "";
                            Button_Report.Visible = false;
                            ((Menu)Master.FindControl("Menu1")).Items[4].Enabled = true;
                            ((Menu)Master.FindControl("Menu1")).Items[5].Enabled = true;
                            ((Menu)Master.FindControl("Menu1")).Items[2].Selected = true;

                            DivInfo.Visible = true;

                            //Report admins
                            LabelReportByProducts_Subordinate.Text = Resources.Resource.ReportForAdmins;
                            LabelReportByProducts_Subordinate.Visible = true;
                            Button_Products2.Text = Resources.Resource.ReportByProducts2;
                            Button_Computers2.Text = Resources.Resource.ReportByPC;
                            report2.Visible = true;

                            LabelLookupComputer.Visible = true;
                            LookupText.Visible = true;
                            Button_LookupComputer.Visible = true;
                            IncludeInactiveComputers.Visible = true;
                        }
                    }

                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
                    {
                        // The count of delegation rows in which this user is the deputy and today
                        // lies between DATE_FROM and DATE_TO, both ends included, becomes
                        // IsDelegate.
                        Session["IsDelegate"] = GLOBAL.SqlGetNumber("select count(*) from Delegation, TUser where OSC_DELEG = USER_NUMBER and GETDATE() >= DATE_FROM and GETDATE() <= DATE_TO and USER_ID = " + nUserID);
                        // The group of the delegating head is taken from a delegation row of this
                        // user. This query has no date condition.
                        Session["DelegateGroupID"] = GLOBAL.SqlGetNumber("select u1.USER_GROUP_ID from Delegation inner join TUser u0 on OSC_DELEG = u0.USER_NUMBER inner join TUser u1 on OSC_HEAD = u1.USER_NUMBER where u0.USER_ID = " + nUserID);

                        // Under CUSTOMER_KB, role bit 2 alone decides the settings panel,
                        // overriding what the Admin bit set above.
                        if ((nDefaultComputersRole & 2) > 0)
                            Settings.Visible = true;
                        else
                            Settings.Visible = false;

                        AdminIncludeChildGroups.Visible = true;
                        AdminGroupList.Visible = true;
                        AdminGroupList.DataValueField = "GROUP_ID";
                        AdminGroupList.DataTextField = "GROUP_NAME";
                        // The list is ordered by the path name in format 0 but shows format 2. The
                        // "All" entry is appended last, has no separate value, and is selected by
                        // default.
                        AdminGroupList.DataSource = GLOBAL.GetList("select GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 2) as [GROUP_NAME], dbo.fGetGroupPathName(GROUP_ID, 0) as NAME1 from TGroup order by NAME1");
                        AdminGroupList.DataBind();
                        AdminGroupList.Items.Add("<" + Resources.Resource.All + ">");
                        AdminGroupList.SelectedValue = "<" + Resources.Resource.All + ">";
                    }

                    // SelectedGroupID is set only once per session. Delegates start with the
                    // head's group and everyone else with their own group.
                    // GroupList_SelectedIndexChanged replaces the value afterwards.
                    tmp = Session["SelectedGroupID"];
                    if (tmp == null)
                    {
                        if (GLOBAL.IsDelegate())
                            Session["SelectedGroupID"] = Session["DelegateGroupID"];
                        else
                            Session["SelectedGroupID"] = nPos;
                    }

                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
                    {
                        if ((nDefaultComputersRole & (int)GLOBAL.Role.Admin) == (int)GLOBAL.Role.Admin)
                        {
                            Button_ComputersAll.Visible = true;
                            Button_ComputersAll.Text = Resources.Resource.ReportComputersSelectedCompany;

                            LabelUserItem1.Visible = true;
                            UserItem1List.Visible = true;

                            LabelComputerItem2.Visible = true;
                            if (GLOBAL.mapComputerItems.Count > 0)
                            {
                                LabelComputerItem2.Text = GLOBAL.mapComputerItems[2];
                            }
                            ComputerItem2List.Visible = true;
                        }

                        // Role bit 4 makes a coordinator. It comes after the admin block, so a
                        // coordinator who is also an admin still loses the COMPUTER_ITEM2
                        // selector.
                        if ((nDefaultComputersRole & 4) > 0)
                        {
                            Settings.Visible = true;
                            report.Visible = true;

                            Session["IsCoordinator"] = 1;
                            LabelUserItem1.Visible = true;
                            UserItem1List.Visible = true;
                            LabelComputerItem2.Visible = false; // coordinator can see his own department only
                            ComputerItem2List.Visible = false;
                            LookupText.Visible = true;
                            LabelLookupComputer.Visible = true;
                            Button_LookupComputer.Visible = true;
                            IncludeInactiveComputers.Visible = true;

                            Button_ComputersAll.Visible = true;
                            Button_ComputersAll.Text = Resources.Resource.ReportComputersCompany;

                            // User can be associated with more departments
                            if (sNote.IndexOf(';') != -1)
                            {
                                // Several departments replace the whole list, which removes the
                                // "*" All entry. A coordinator must therefore report on one of
                                // their own departments. For example, "D1;D2;" lists D1 and D2,
                                // and the empty last part is skipped.
                                string[] s = sNote.Split(';');
                                int n = 0;
                                UserItem1List.Items.Clear();
                                foreach (string r in s)
                                {
                                    if (r.Length > 0)
                                    {
                                        UserItem1List.Items.Insert(n, r);
                                        UserItem1List.Items[n].Value = r;
                                    }
                                    n++;
                                }
                            }
                            else if (sNote.Length > 0)
                            {
                                // A single department is inserted at the top and selected, and the
                                // other entries stay. The list is locked unless the user is also
                                // an admin.
                                UserItem1List.Items.Insert(0, sNote);
                                UserItem1List.Items[0].Value = sNote;
                                UserItem1List.SelectedIndex = 0;
                                if ((nDefaultComputersRole & (int)GLOBAL.Role.Admin) == 0)
                                    UserItem1List.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // When no TUser row exists, the raw username is shown and no role is applied.
                    CurrentUser.Text = strUsername;
                }
                dr.Close();

                // TestAdmin grants Admin whether or not a row was found.
                if (GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["TestAdmin"]) == 1)
                {
            	    Session["Admin"] = 1;
                }

                // Under CUSTOMER_KB with the Eduka setting above 0, every identity except one
                // service account, compared without case, must have a matching course record in
                // the Eduka database.
                if (sIdentity.ToLower() != "example\\svc_account" && GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB && GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Eduka"]) > 0) // handle different access rights to the system
                {
		    		tmp = Session["Eduka"];
		    		// Session["Eduka"] caches a passed check as 1, so later loads skip the query.
		    		// A failed check is not cached and runs again on the next load.
		    		if (tmp == null)
		        		Session["Eduka"] = 0;
                    if (GLOBAL.GetObjectInt(Session["Eduka"]) == 0)
                    {
                        bool bEdukaAccess = false;

                        OleDbConnection conn2 = new OleDbConnection(ConfigurationManager.ConnectionStrings["Eduka"].ConnectionString);
                        
                        try
                        {
                            conn2.Open();

                            OleDbCommand cmd2 = new OleDbCommand("SELECT count(*) as COUNT1 FROM [dbo].[View_SW_Karta] where course_status = '[P]' and course_id = '526614' and [personal_number] = '" + SqlQuote(sUserNumberForEduka) + "'", conn2);
                            OleDbDataReader dr2 = cmd2.ExecuteReader();
                            // Any count above 0 grants access. A query error shows the message but
                            // leaves access false, so the user is still redirected.
                            if (dr2.Read())
                            {
                                nPos = GLOBAL.GetObjectInt(dr2["COUNT1"]);
                                if (nPos > 0)
                                {
                                    bEdukaAccess = true;
                                    Session["Eduka"] = 1;
                                }
                            }
                            dr2.Close();
                        }
                        catch (Exception exp)
                        {
                            LabelError.Visible = true;
                            LabelError.Text = Resources.Resource.Error + ": " + exp.Message.ToString();
                        }

                        if (conn2.State == ConnectionState.Open) conn2.Close();
                        // Without a matching record the user goes to NoAccess.aspx with Type=0.
                        if (bEdukaAccess == false)
                        {
                            conn.Close();
                            Response.Redirect("NoAccess.aspx?Type=0");
                        }
                    }
                }
                
                // IsHead is reset on every first load. Only bit 4 of USER_FLAGS sets it, and only
                // in the three variants listed. A delegate gets the head controls but IsHead stays
                // 0.
                Session["IsHead"] = 0;
                if ((GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD) || (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB) || (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_THE))
                {
                    if (((nFlags & 4) == 4) || (GLOBAL.IsDelegate()))
                    {
                        if ((nFlags & 4) == 4)
                            Session["IsHead"] = 1;

                        // CUSTOMER_RWESTANDARD heads get the lookup and the reports on their
                        // subordinates.
                        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
                        {
                            LookupText.Visible = true;
                            LabelLookupComputer.Visible = true;
                            Button_LookupComputer.Visible = true;

                            report2.Visible = true;
                            LabelReportByProducts_Subordinate.Visible = true;
                            Button_Products2.Visible = true;
                            Button_Computers2.Visible = true;
                            Button_Computers2.Text = Resources.Resource.SortedByComputername;
                        }

                        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
                        {
                            Groups.Visible = true;
                            IncludeChildGroups.Checked = GetCheckBoxState(Session["IncludeChildGroups"]);
                            FilterPackageMembers.Checked = GetCheckBoxState(Session["FilterPackageMembers"]);
                            GlobalDisableUninstallations.Checked = GetCheckBoxState(Session["GlobalDisableUninstallations"]);

                            GroupList.DataValueField = "GROUP_ID";
                            GroupList.DataTextField = "GROUP_NAME";
                            // The group list comes from fnGetUserChildGroups for this user. The
                            // stored SelectedGroupID must be one of these groups, otherwise
                            // setting SelectedValue throws and the catch below shows the message.
                            GroupList.DataSource = GLOBAL.GetList("select GROUP_ID, dbo.fGetGroupPathName(GROUP_ID, 2) as GROUP_NAME from [dbo].[fnGetUserChildGroups] (" + nUserID.ToString() + ") order by GROUP_NAME desc");
                            GroupList.DataBind();
                            GroupList.SelectedValue = Session["SelectedGroupID"].ToString();
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Any exception in the first-load block only shows its message on the page.
                // Controls already set keep their state.
                LabelError.Visible = true;
                LabelError.Text = Resources.Resource.Error + ": " + exp.Message.ToString();
            }
            if (conn.State == ConnectionState.Open) conn.Close();

            // The label text, prefixed with "LOGIN: ", is kept in Session for other pages.
            Session["User"] = "LOGIN: " + CurrentUser.Text;

            // These variant rules run after all the role handling, so they take precedence. For
            // example, CUSTOMER_RWESTANDARD and CUSTOMER_KB always hide the assets link here.
            if ((GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD) || (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB))
            {
                HyperLink_Assets.Visible = false;
                Lookup.Visible = true;
            }

            // The report type list and the company selector are used only by CUSTOMER_RWESTANDARD.
            if (GLOBAL.m_nCustomer != GLOBAL.CUSTOMER_RWESTANDARD)
            {
                DropDownListReport.Visible = false;
                LabelUserItem1.Visible = false;
                UserItem1List.Visible = false;
            }

            // CUSTOMER_THE hides every report and lookup panel. With no Type, or any Type other
            // than 1 or 2, only the computer selection remains.
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_THE)
            {
                report.Visible = false;
                report2.Visible = false;
                ComputersAll.Visible = false;
                Lookup.Visible = false;
                Settings.Visible = false;
                if (nType == 1)
                {
                    Lookup.Visible = true;
                    LabelComputer.Visible = false;
                    divcomputer.Visible = false;
                    DivCurrentUser.Visible = false;
                }
                else if (nType == 2)
                {
                    LabelComputer.Visible = false;
                    divcomputer.Visible = false;
                    DivCurrentUser.Visible = false;
                    Settings.Visible = true;
                }
            }
        }

        // A ProductID above 0 sends the same URL, query string included, to Computers.aspx. This
        // holds on postbacks too. For example, ".../Default.aspx?ProductID=5" becomes
        // ".../Computers.aspx?ProductID=5".
        int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);
        if (nProductID > 0)
        {
            string sUrl = this.Context.Request.Url.ToString();
            sUrl = sUrl.Replace("Default.aspx", "Computers.aspx");
            Response.Redirect(sUrl);
        }

        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_DVD)
        {
            HyperLink_Assets.Visible = false;
            // With no assigned computer, a fixed message is shown and the request stops here.
            if (ComputerList.Items.Count == 0)
            {
                LabelComputer.Visible = false;
                Button_ShowComputer.Visible = false;
                LabelError.Visible = true;
                LabelError.Text = "Systém AuditPro neeviduje žádný přidělený počítač.";
                ComputerList.Visible = false;
                return;
            }
            // With exactly one computer, the list is skipped and the user goes straight to that
            // computer.
            if (ComputerList.Items.Count == 1)
            {
                Response.Redirect("Computer.aspx?ID=" + ComputerList.Items[0].Value.ToString());
            }
        }
    }

    /// <summary>
    /// Searches computers and users by a fragment of a computer name, number, product number,
    /// username, user number or surname. It fills ResultsList and shows the result buttons.
    /// </summary>
    protected void Button_LookupComputer_Click(object sender, EventArgs e)
    {
        if (LookupText.Text.Length == 0)
            return;

        Button_Ping.Text = "Ping";
        // After diacritics are removed and trailing whitespace is trimmed, asterisks are dropped
        // and quotes are doubled for the SQL literal. For example, "O'Neil* " becomes "O''Neil".
        string s = GLOBAL.RemoveDiacritics2(LookupText.Text);
        s = s.TrimEnd(new char[] {}); 
        s = s.Replace("*", "");
        s = s.Replace("'", "''");
        string computersFilter = "";

        // For CUSTOMER_RWESTANDARD the company and COMPUTER_ITEM2 filter is rebuilt from the
        // current selections. A head who is not an admin is further limited to the users returned
        // by fnGetHeadUsers.
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            AddComputersFilter(true);
            computersFilter = GLOBAL.GetObjectString(Session["ComputersFilter"]);
            int admin = GLOBAL.GetObjectInt(Session["Admin"]);
            int head = GLOBAL.GetObjectInt(Session["IsHead"]);
            if ((admin == 0) && (head > 0))
            {
                int userID = GLOBAL.GetObjectInt(Session["UserID"]);
                computersFilter += " and USER_ID in (select USER_ID from dbo.fnGetHeadUsers(" + userID.ToString() + "))";
            }
        }

        Dictionary<string, string> mapComputers = new Dictionary<string, string>();
        ResultsList.DataValueField = "GUID";
        ResultsList.DataTextField = "COMPUTER";
        // Under CUSTOMER_RWESTANDARD each result's value is the computer id itself, and the result
        // buttons use it directly.
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            ResultsList.DataSource = GLOBAL.GetList("select COMPUTER_ID as GUID, COMPUTER_NAME as COMPUTER from TComputer left join TComputerShare on COMPUTER_ID = COMPUTERSHARE_COMPUTER_ID left join TUser on USER_ID = COMPUTERSHARE_USER_ID" +
                " where ((COMPUTER_PRODUCTNUMBER like '%" + s + "%' or COMPUTER_NUMBER like '%" + s + "%' or COMPUTER_NAME like '%" + s + "%') or" +
                " (USER_USERNAME like '%" + s + "%' or USER_NUMBER like '%" + s + "%' or USER_SURNAME like '%" + s + "%'))" + computersFilter +
                " group by COMPUTER_ID, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_NAME");
        }
        else
        {
            // Inactive computers, those without bit 2 in COMPUTER_AUDITING, are left out unless
            // IncludeInactiveComputers is checked.
            string filter = IncludeInactiveComputers.Checked ? "" : " and (COMPUTER_AUDITING & 2) = 2";
            Dictionary<string, string> mapUsers = new Dictionary<string, string>();
            // Each LIKE uses a case-insensitive, accent-sensitive collation.
            string sqlCS = " collate SQL_Latin1_General_Cp1251_CI_AS ";
            // A computer appears once per sharing user, so NEWID() gives each row a unique key.
            // The text reads like "Active PC01 123 SN1 M1 - Surname Name". Rows are ordered by
            // user, then active before inactive, then by name.
            string query = "select NEWID() as GUID, CASE WHEN (COMPUTER_AUDITING & 2) = 2 then '" + Resources.Resource.Active + " ' else '" + Resources.Resource.Inactive + "' end + ' ' + CASE WHEN COMPUTER_NAME = '' then 'N/A ' else COMPUTER_NAME end + ' ' + COMPUTER_NUMBER + ' ' + COMPUTER_PRODUCTNUMBER + ' ' + COMPUTER_MODEL + ' - ' + coalesce(max(USER_SURNAME + ' ' + USER_NAME), '') as COMPUTER, COMPUTER_ID, coalesce(USER_ID, 0) from TComputer " +
                " left join TComputerShare on COMPUTER_ID = COMPUTERSHARE_COMPUTER_ID left join TUser on USER_ID = COMPUTERSHARE_USER_ID" +
                " where ((COMPUTER_PRODUCTNUMBER" + sqlCS + "like '%" + s + "%' or COMPUTER_NUMBER" + sqlCS + "like '%" + s + "%' or COMPUTER_NAME" + sqlCS + "like '%" + s + "%') or" + 
                " (USER_USERNAME" + sqlCS + "like '%" + s + "%' or USER_NUMBER" + sqlCS + "like '%" + s + "%' or USER_SURNAME" + sqlCS + "like '%" + s + "%'))" + computersFilter + filter +
                " group by COMPUTER_AUDITING, USER_ID, USER_SURNAME, USER_NAME, COMPUTER_NAME, COMPUTER_ID, COMPUTER_NUMBER, COMPUTER_PRODUCTNUMBER, COMPUTER_MODEL, COMPUTER_NAME order by USER_SURNAME, USER_NAME, (COMPUTER_AUDITING & 2) desc, COMPUTER_NAME";
            // The maps that GetList2 fills are read back by result GUID to get the computer id and
            // the user id. NEWID() changes on each query, so they are kept in ViewState instead of
            // being queried again on later postbacks.
            ResultsList.DataSource = GLOBAL.GetList2(query, ref mapComputers, ref mapUsers);
            ViewState["ResultsListComputers"] = mapComputers;
            ViewState["ResultsListUsers"] = mapUsers;
        }
        ResultsList.DataBind();

        if (ResultsList.Items.Count > 0)
        {
            Button_ShowResult.Visible = true;
            Button_ShowLicenseShareComputers.Visible = true;
            Button_ShowLicenseShareUsers.Visible = true;
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
                Button_BrowseC.Visible = true;
            Button_Ping.Visible = true;
            ResultsList.Visible = true;
            LabelError.Visible = false;

            // The currently selected result's name goes into SelectedFoundComputer. Ping and the
            // C$ browse button act on that name.
            int computerID = 0;
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
                computerID = GLOBAL.GetObjectInt(ResultsList.SelectedValue);
            else
                computerID = Convert.ToInt32(mapComputers[ResultsList.SelectedValue]);
            SelectedFoundComputer.Text = GLOBAL.SqlGetString("select COMPUTER_NAME from TComputer where COMPUTER_ID = " + computerID.ToString());
        }
        else
        {
            Button_ShowResult.Visible = false;
            Button_ShowLicenseShareComputers.Visible = false;
            Button_ShowLicenseShareUsers.Visible = false;
            Button_BrowseC.Visible = false;
            Button_Ping.Visible = false;
            ResultsList.Visible = false;
            LabelError.Visible = true;
            LabelError.Text = Resources.Resource.ItemNotFound;
        }
    }

    /// <summary>
    /// Opens the selected lookup result in Computer.aspx with Type=0. Outside CUSTOMER_RWESTANDARD,
    /// a lookup must have run first so that the ViewState map exists.
    /// </summary>
    protected void Button_ShowResult_Click(object sender, EventArgs e)
    {
        int nID = 0;
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            nID = GLOBAL.GetObjectInt(ResultsList.SelectedValue);
        }
        else
        {
            Dictionary<string, string> mapComputer = (Dictionary<string, string>)ViewState["ResultsListComputers"];
            nID = Convert.ToInt32(mapComputer[ResultsList.SelectedValue]);
        }

        Session["ComputerID"] = nID;
        Response.Redirect("Computer.aspx?ID=" + nID.ToString() + "&Type=0");
    }
    
    /// <summary>
    /// Opens the license-share page for the selected computer, resolved in the same way as in
    /// Button_ShowResult_Click.
    /// </summary>
    protected void Button_ShowLicenseShareComputers_Click(object sender, EventArgs e)
    {
        int nID = 0;
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            nID = GLOBAL.GetObjectInt(ResultsList.SelectedValue);
        }
        else
        {
            Dictionary<string, string> mapComputer = (Dictionary<string, string>)ViewState["ResultsListComputers"];
            nID = Convert.ToInt32(mapComputer[ResultsList.SelectedValue]);
        }

        Response.Redirect("LicenseShare.aspx?ComputerID=" + nID.ToString());
    }

    /// <summary>
    /// Opens the license-share page for a user. Outside CUSTOMER_RWESTANDARD the user comes from
    /// the ViewState user map, keyed by the result's GUID.
    /// </summary>
    protected void Button_ShowLicenseShareUsers_Click(object sender, EventArgs e)
    {
        int nID = 0;
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            // The list holds computers here: the user of the picked one.
            OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
            // When several users share the computer, min picks the one with the lowest id.
            OleDbCommand cmd = new OleDbCommand("select min(COMPUTERSHARE_USER_ID) from TComputerShare where COMPUTERSHARE_COMPUTER_ID = ?", conn);
            cmd.Parameters.AddWithValue("?", GLOBAL.GetObjectInt(ResultsList.SelectedValue));
            conn.Open();
            nID = GLOBAL.GetObjectInt(cmd.ExecuteScalar());
            conn.Close();
        }
        else
        {
            Dictionary<string, string> mapUsers = (Dictionary<string, string>)ViewState["ResultsListUsers"];
            nID = Convert.ToInt32(mapUsers[ResultsList.SelectedValue]);
        }

        Response.Redirect("LicenseShare.aspx?UserID=" + nID.ToString());
    }

    /// <summary>
    /// Opens the computer picked in ComputerList in the user view (Type=1) and passes the user id.
    /// With nothing selected, nothing happens.
    /// </summary>
    protected void Button_ShowComputer_Click(object sender, EventArgs e)
    {
        if (ComputerList.SelectedValue.Length > 0)
        {
            Session["ComputerID"] = Convert.ToInt32(ComputerList.SelectedValue);
            int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
            Response.Redirect("Computer.aspx?ID=" + ComputerList.SelectedValue + "&UserID=" + nUserID.ToString() + "&Type=1");
        }
    }

    protected void Button_ShowComputerSW_Click(object sender, EventArgs e)
    {
        if (ComputerList.SelectedValue.Length > 0)
        {
            Session["ComputerID"] = Convert.ToInt32(ComputerList.SelectedValue);
            int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
            // Same as the plain show button, with OnlySW=1 added for the software-only view.
            Response.Redirect("Computer.aspx?ID=" + ComputerList.SelectedValue + "&UserID=" + nUserID.ToString() + "&Type=1&OnlySW=1");
        }
    }

    protected void Button_ShowComputerHW_Click(object sender, EventArgs e)
    {
        if (ComputerList.SelectedValue.Length > 0)
        {
            Session["ComputerID"] = Convert.ToInt32(ComputerList.SelectedValue);
            int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
            // Same as the plain show button, with OnlyHW=1 added for the hardware-only view.
            Response.Redirect("Computer.aspx?ID=" + ComputerList.SelectedValue + "&UserID=" + nUserID.ToString() + "&Type=1&OnlyHW=1");
        }
    }

    /// <summary>
    /// Builds the product report filter from the licensing and category exclusions. When a company
    /// is picked, it adds a restriction on installed products' computers. The report type comes
    /// from DropDownListReport.
    /// </summary>
    protected void Button_Report_Click(object sender, EventArgs e)
    {
        AddComputersFilter(true);
        string s = "";
        AddProductsFilter(ref s);
        Session["CompanyComputersFilter"] = "";
        // With a company picked and items X and Y selected, the added text is " and
        // PRODUCTINST_COMPUTER_ID in (select COMPUTER_ID from TComputer where  COMPUTER_ITEM2 =
        // 'X' or  COMPUTER_ITEM2 = 'Y')". With no item selected, only the company clause is added.
        if (UserItem1List.SelectedValue != "*")
        {
            string computersFilter = "";

            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
                computersFilter = " and PRODUCTINST_COMPUTER_ID in (select COMPUTER_ID from TComputer, JALBETIXSpolecnosti where COMPUTER_ITEM1 = HD and TEL = '" + SqlQuote(UserItem1List.SelectedValue) + "')";
            
            string query = " and PRODUCTINST_COMPUTER_ID in (select COMPUTER_ID from TComputer where ";
            string OR = "";
            foreach (ListItem item in ComputerItem2List.Items)
            {
                if (item.Selected)
                {
                    query += OR + " COMPUTER_ITEM2 = '" + SqlQuote(item.Value.ToString()) + "'";
                    OR = " or ";
                }
            }
            if (OR.Length > 0)
                computersFilter += query + ")";


            s += computersFilter;
            // The company part is also kept on its own in CompanyComputersFilter. It is cleared
            // whenever "*" is chosen.
            Session["CompanyComputersFilter"] = computersFilter;
        }

        Session["ReportFilter"] = s;
        Response.Redirect("Products.aspx?Type=" + DropDownListReport.SelectedValue.ToString());
    }


    /// <summary>
    /// DataAdapter.Fill opens and closes the connection by itself. The column names returned must
    /// match the DataValueField and DataTextField set by the caller.
    /// </summary>
    public DataSet GetLicensingList()
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        OleDbDataAdapter cmd = new OleDbDataAdapter("select * from vProductLicensing", conn);

        DataSet dsTemp = new DataSet();
        cmd.Fill(dsTemp);
        return dsTemp;
    }

    public DataSet GetCategoryList()
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        OleDbDataAdapter cmd = new OleDbDataAdapter("select * from vProductCategory", conn);

        DataSet dsTemp = new DataSet();
        cmd.Fill(dsTemp);
        return dsTemp;
    }

    /// <summary>
    /// Returns the distinct USER_ITEM1 values in order, used as company names in UserItem1List.
    /// </summary>
    public DataSet GetUserItem1List()
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        OleDbDataAdapter cmd = new OleDbDataAdapter("select distinct USER_ITEM1 from TUser order by USER_ITEM1", conn);

        DataSet dsTemp = new DataSet();
        cmd.Fill(dsTemp);
        return dsTemp;
    }

    /// <summary>
    /// Returns the distinct COMPUTER_ITEM1 values in order.
    /// </summary>
    public DataSet GetComputerItem1List()
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        OleDbDataAdapter cmd = new OleDbDataAdapter("select distinct COMPUTER_ITEM1 from TComputer order by COMPUTER_ITEM1", conn);

        DataSet dsTemp = new DataSet();
        cmd.Fill(dsTemp);
        return dsTemp;
    }

    public DataSet GetComputerItem2List()
    {
        OleDbConnection conn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        // NAME1 shows each value with its computer count, for example "AB (12)", while
        // COMPUTER_ITEM2 stays the bound value.
        OleDbDataAdapter cmd = new OleDbDataAdapter("select COMPUTER_ITEM2 + ' (' + convert(varchar, count(*)) + ')' as NAME1, COMPUTER_ITEM2 from TComputer group by COMPUTER_ITEM2 order by COMPUTER_ITEM2", conn);

        DataSet dsTemp = new DataSet();
        cmd.Fill(dsTemp);
        return dsTemp;
    }

    /// <summary>
    /// Every unselected licensing or category item becomes a "&lt;&gt;" exclusion, and all of them
    /// are joined with "and" despite the variable's name. For example, unselected licensing 3 and
    /// category 0 give " and ( PRODUCT_LICENSING &lt;&gt; 3 and PRODUCT_CATEGORY &lt;&gt; 0)". With
    /// nothing unselected, sFilter is unchanged.
    /// </summary>
    protected void AddProductsFilter(ref string sFilter)
    {
        string OR = "";
        string query = "";
        foreach (ListItem item in ListBoxLicensing.Items)
        {
            if (!item.Selected)
            {
                query += OR + " PRODUCT_LICENSING <> " + GLOBAL.GetObjectInt(item.Value).ToString();
                OR = " and";
            }
        }
        foreach (ListItem item in ListBoxCategory.Items)
        {
            if (!item.Selected)
            {
                query += OR + " PRODUCT_CATEGORY <> " + GLOBAL.GetObjectInt(item.Value).ToString();
                OR = " and";
            }
        }
        if (query.Length > 0)
            sFilter += " and (" + query + ")";
    }

    /// <summary>
    /// Stores the computer filter in Session["ComputersFilter"] and clears Session["Back"]. With
    /// bAnd true the text starts with a space. With company C1 and item X selected, it becomes "
    /// and COMPUTER_ID in (... TEL = 'C1') and ( COMPUTER_ITEM2 = 'X')".
    /// </summary>
    protected void AddComputersFilter(bool bAnd)
    {
        Session["Back"] = "";
        string sFilter = "";
        if (bAnd)
            sFilter = " ";

        int nAdmin = Convert.ToInt32(Session["Admin"]);
        if ((GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD) && (UserItem1List.SelectedValue != "*"))
        {
            if (nAdmin == 1)
                sFilter += " and COMPUTER_ID in (select COMPUTER_ID from TComputer, JALBETIXSpolecnosti where COMPUTER_ITEM1 = HD and TEL = '" + SqlQuote(UserItem1List.SelectedValue) + "')";
            else
                sFilter += " and COMPUTER_ID in (select COMPUTER_ID from TComputer, JALBETIXSpolecnosti where COMPUTER_ITEM1 = HD and TEL = '" + SqlQuote(UserItem1List.SelectedValue) + "')";
        }

        string OR = "";
        // The COMPUTER_ITEM2 part runs in every variant, but the list is filled only for
        // CUSTOMER_RWESTANDARD on a first load, so elsewhere it adds nothing.
        foreach (ListItem item in ComputerItem2List.Items)
        {
            if (item.Selected)
            {
                if (OR.Length == 0)
                    sFilter += " and (";
                sFilter += OR + " COMPUTER_ITEM2 = '" + SqlQuote(item.Value.ToString()) + "'";
                OR = " or ";
            }
        }
        if (OR.Length > 0)
            sFilter += ")";

        Session["ComputersFilter"] = sFilter;
    }

    /// <summary>
    /// Opens the product report for subordinates or admins. CUSTOMER_KB passes the admin group
    /// choice through Session and omits Type. The other variants use Type=100.
    /// </summary>
    protected void Button_Products2_Click(object sender, EventArgs e)
    {
        string sFilter = "";
        AddComputersFilter(true);
        AddProductsFilter(ref sFilter);

        Session["ReportFilter"] = sFilter;

        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
        {
            Session["AdminIncludeChildGroups"] = AdminIncludeChildGroups.Checked ? 1 : 0;
            Session["AdminSelectedGroupID"] = AdminGroupList.SelectedValue;

            Response.Redirect("Products.aspx?");
        }
        else
            Response.Redirect("Products.aspx?Type=100");
    }

    /// <summary>
    /// Opens the computer report. CUSTOMER_RWESTANDARD rebuilds the filter without the leading
    /// space and asks for Top=1 with Type=100. CUSTOMER_KB passes the admin group choice.
    /// </summary>
    protected void Button_Computers2_Click(object sender, EventArgs e)
    {
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            AddComputersFilter(false);
            Response.Redirect("Computers.aspx?Top=1&Type=100");
        }
        else
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_KB)
        {
            Session["AdminIncludeChildGroups"] = AdminIncludeChildGroups.Checked ? 1 : 0;
            Session["AdminSelectedGroupID"] = AdminGroupList.SelectedValue;

            Response.Redirect("Computers.aspx?");
        }
        else
            Response.Redirect("Computers.aspx?");
    }

    /// <summary>
    /// Opens all computers with Type=1. CUSTOMER_RWESTANDARD first refreshes the company filter.
    /// </summary>
    protected void Button_ComputersAll_Click(object sender, EventArgs e)
    {
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
            AddComputersFilter(false);
        Response.Redirect("Computers.aspx?Type=1");
    }

    /// <summary>
    /// Opens the all-computers view with Disallowed=1.
    /// </summary>
    protected void Button_ComputersDisallowed_Click(object sender, EventArgs e)
    {
        Response.Redirect("Computers.aspx?Type=1&Disallowed=1");
    }

    /// <summary>
    /// Any stored number above 0 counts as checked. For example, 1 gives true and 0 gives false.
    /// </summary>
    protected bool GetCheckBoxState(object o)
    {
        int n = GLOBAL.GetObjectInt(o);
        if (n > 0)
            return true;
        return false;
    }

    /// <summary>
    /// Doubles single quotes for use inside a quoted SQL literal and turns null into an empty
    /// string. For example, "O'Neil" becomes "O''Neil".
    /// </summary>
    private static string SqlQuote(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Replaces the stored licensing and category exclusions with the current unselected items.
    /// Deleting first removes ids that have been selected again. Each row is inserted by position
    /// as name, NULL, id, '0', which Page_Load reads back as SETTINGS_NUMBER. The setting is shared
    /// by all users.
    /// </summary>
    protected void Button_Filter_Save_Click(object sender, EventArgs e)
    {
        GLOBAL.SqlExecute("delete from TSettings where SETTINGS_NAME = 'FilterLicensing'");
        GLOBAL.SqlExecute("delete from TSettings where SETTINGS_NAME = 'FilterCategory'");

        foreach (ListItem item in ListBoxLicensing.Items)
        {
            if (!item.Selected)
                GLOBAL.SqlExecute("insert into TSettings values ('FilterLicensing', NULL, " + GLOBAL.GetObjectInt(item.Value).ToString() + ", '0')");
        }
        
        foreach (ListItem item in ListBoxCategory.Items)
        {
            if (!item.Selected)
                GLOBAL.SqlExecute("insert into TSettings values ('FilterCategory', NULL, " + GLOBAL.GetObjectInt(item.Value).ToString() + ", '0')");
        }
    }

    /// <summary>
    /// Stores the picked group as a string. Page_Load reads it back only through ToString, so
    /// either type works there.
    /// </summary>
    protected void GroupList_SelectedIndexChanged(object sender, EventArgs e)
    {
        Session["SelectedGroupID"] = GroupList.SelectedValue;
    }
    /// <summary>
    /// Keeps SelectedFoundComputer in step with the chosen result, using the same id rule as the
    /// lookup, so Ping and the C$ browse button target it.
    /// </summary>
    protected void ResultsList_SelectedIndexChanged(object sender, EventArgs e)
    {
        int computerID = 0;
        if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_RWESTANDARD)
        {
            computerID = GLOBAL.GetObjectInt(ResultsList.SelectedValue);
        }
        else
        {
            Dictionary<string, string> mapComputer = (Dictionary<string, string>)ViewState["ResultsListComputers"];
            computerID = Convert.ToInt32(mapComputer[ResultsList.SelectedValue]);
        }
        SelectedFoundComputer.Text = GLOBAL.SqlGetString("select COMPUTER_NAME from TComputer where COMPUTER_ID = " + computerID.ToString());
    }
    /// <summary>
    /// Pings the name held in SelectedFoundComputer and shows the round-trip time in the button
    /// text, for example "Ping (3)". Any non-success status is shown after "N/A".
    /// </summary>
    protected void Button_Ping_Click(object sender, EventArgs e)
    {
        try
        {
            Ping pingSender = new Ping();
            PingOptions options = new PingOptions();

            options.DontFragment = true;
            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // Ping.Send takes its timeout in milliseconds, so hosts slower than 10 ms report a
            // timeout.
            int timeout = 10;
            PingReply reply = pingSender.Send(SelectedFoundComputer.Text, timeout, buffer, options);
            if (reply.Status == IPStatus.Success)
            {
                Button_Ping.Text = "Ping (" + reply.RoundtripTime.ToString() + ")";
            }
            else
            {
                Button_Ping.Text = "Ping (N/A) " + reply.Status.ToString();
            }
        }
        catch (Exception exp)
        {
            string sInnerMessage = exp.InnerException != null ? exp.InnerException.Message : "";
            // A name-resolution failure is recognised by its inner message. It only marks the
            // button N/A, while any other exception is also shown in LabelError.
            if (sInnerMessage.IndexOf("The requested name is valid, but no data of the requested type was found") == -1)
            {
                LabelError.Visible = true;
                LabelError.Text = exp.Message + " " + sInnerMessage;
            }
            Button_Ping.Text = "Ping (N/A)";
        }
    }
    /// <summary>
    /// Renames grid header texts when the header row is created. The casts expect each header cell
    /// to hold a LinkButton, which sortable columns render. The cell indexes are tied to the grid's
    /// column order. Entries 1 to 5 of mapComputerItems fill cells 4 to 8.
    /// </summary>
    protected void GridView_ComputerList_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            LinkButton HeaderLinkButton = (LinkButton)e.Row.Cells[1].Controls[0];
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_DVD)
                HeaderLinkButton.Text = "Inventární číslo";
            
            if (GLOBAL.mapComputerItems.Count > 0)
            {
                HeaderLinkButton = (LinkButton)e.Row.Cells[4].Controls[0];
                HeaderLinkButton.Text = GLOBAL.mapComputerItems[1];
                HeaderLinkButton = (LinkButton)e.Row.Cells[5].Controls[0];
                HeaderLinkButton.Text = GLOBAL.mapComputerItems[2];
                HeaderLinkButton = (LinkButton)e.Row.Cells[6].Controls[0];
                HeaderLinkButton.Text = GLOBAL.mapComputerItems[3];
                HeaderLinkButton = (LinkButton)e.Row.Cells[7].Controls[0];
                HeaderLinkButton.Text = GLOBAL.mapComputerItems[4];
                HeaderLinkButton = (LinkButton)e.Row.Cells[8].Controls[0];
                HeaderLinkButton.Text = GLOBAL.mapComputerItems[5];
            }
        }
    }
}

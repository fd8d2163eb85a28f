/*
 * Lists computers, either all of them or only those where one product (the ProductID query value)
 * is installed, and lets permitted users ask for that product to be uninstalled or legalized.
 * Page_Load checks the session role flags and applies the settings for the customer selected by
 * GLOBAL.m_nCustomer. On first load it calls LoadGridView, which builds one SQL string from
 * query-string and session filters and hands it to ObjectDataSource1. RowCreated hides columns by
 * fixed cell index. RowDataBound turns each ALLOWED code into text and a color, and counts rows
 * into hiddenSum1 and hiddenSum2, which Page_Load then writes into the title. The Uninstall and
 * Legalize buttons each take two clicks: the first narrows the grid to the ticked rows, and the
 * second, or Button_Send from an approval link, calls SendRequest to record the request in
 * TUninstallation and send mail.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
using System.Data.OleDb;

public partial class Computers: BasePage, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Each branch of the page compares GLOBAL.m_nCustomer with these values, so grid content,
    /// columns, colors and mail flow differ per customer setting.
    /// </summary>
    const int nCustomerBELVOVIO = 1;
    const int nCustomerPelneLio = 3;
    const int nCustomerElnovo = 13;

    /// <summary>
    /// Filled from the Uninstallation query value on every Page_Load, which runs before the button
    /// click handlers. Those handlers use it to tell a normal request (empty) from approval mode.
    /// LoadGridView, RowDataBound and SendRequest declare their own local variable of the same name
    /// instead of reading this field.
    /// </summary>
    string sUninstallation = "";

    /// <summary>
    /// nAllowed is read from the query string only when a product is given and is 0 otherwise.
    /// nDisallowed is set on every load and read by LoadGridView and RowCreated.
    /// </summary>
    int nAllowed = 0;
    /// <summary>
    /// When above 0, LoadGridView keeps only computers with bit 65536 of COMPUTER_AUDITING set, and
    /// RowCreated hides columns 16 and 19 for the nCustomerPelneLio and nCustomerElnovo settings.
    /// </summary>
    int nDisallowed = 0;

    /// <summary>
    /// Runs on every request, postbacks included. The role checks and the final
    /// GlobalDisableUninstallations override therefore apply again before any click handler runs,
    /// while the grid loading and title building happen only on the first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Role flags come from the session as integers. Any value above 0 counts as holding that
        // role, and a missing entry is read as 0 through GetObjectInt.
        int nIsHead = GLOBAL.GetObjectInt(Session["IsHead"]);
        int nIsDelegate = GLOBAL.GetObjectInt(Session["IsDelegate"]);
        int nAdmin = GLOBAL.GetObjectInt(Session["Admin"]);
        int nIsCoordinator = GLOBAL.GetObjectInt(Session["IsCoordinator"]);
        // Type 100 selects the subordinate report, with its own titles, group filters and visible
        // buttons.
        int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
        nDisallowed = GLOBAL.GetObjectInt(Request.QueryString["Disallowed"]);

        ViewState["Type"] = nType;

        int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);
        int nNoFilter = GLOBAL.GetObjectInt(Request.QueryString["NoFilter"]);

        // NoFilter on a first load clears the stored back URL, so the back-link block below finds
        // an empty string and leaves HyperLink_Back unchanged.
        if ((nNoFilter > 0) && (!IsPostBack))
            Session["Back"] = "";

        // Response.Redirect(string) ends the response by default, so a user whose status is 0
        // never reaches any later step.
        if (GLOBAL.GetObjectInt(Session["UserStatus"]) == 0) 
            Response.Redirect("Default.aspx");

        // Elnovo layout: the back link is hidden and the grid gets flat grey header and row colors
        // in place of a border.
        if (GLOBAL.m_nCustomer == nCustomerElnovo)
        {
            HyperLink_Back.Visible = false;
            GridView1.BorderWidth = Unit.Pixel(0);
            GridView1.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(196, 196, 196);
            GridView1.RowStyle.BackColor = System.Drawing.Color.FromArgb(243, 243, 243);
        }

        if (nProductID > 0)
        {
            nAllowed = GLOBAL.GetObjectInt(Request.QueryString["Allowed"]);
        }

        sUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);
        // Outside nCustomerPelneLio approval mode, only heads, admins, coordinators and delegates
        // may stay, and anyone who has already sent a request (Session Send1) is sent away. In
        // approval mode these checks are skipped here; LoadGridView checks instead that the user
        // is an approver.
        if (sUninstallation.Length == 0 || GLOBAL.m_nCustomer != nCustomerPelneLio)
        {
            if (nIsHead == 0 && nAdmin == 0 && nIsCoordinator == 0 && nIsDelegate == 0) 
                Response.Redirect("Default.aspx");
            
            if (GLOBAL.GetObjectInt(Session["Send1"]) > 0) 
                Response.Redirect("Default.aspx");                
        }
        else if (!IsPostBack)
        {
            // Approval pages are marked non-cacheable and already expired, so returning with the
            // browser's back button asks the server again.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
        }

        if (!IsPostBack)
        {
            Button_Print.Attributes.Add("onclick", "myprint();");

            {
                // Back-link handling: the URL stored on the previous page becomes this page's back
                // link unless it is this same URL, and then this URL is stored for the next page.
                // Coming from page A, the link points to A; on a reload the stored value equals
                // the current URL, so the link is not changed.
                string sBack = GLOBAL.GetObjectString(Session["Back"]);
                if ((sBack.Length > 0) && (sBack != Request.Url.ToString())) { HyperLink_Back.NavigateUrl = sBack; Session["Back"] = ""; }
                Session["Back"] = Request.Url.ToString();
            }
            
            // Index 3 is read only once at least four user item captions are present.
            if (GLOBAL.mapUserItems.Count >= 4)
                LabelUserItem3.Text = GLOBAL.mapUserItems[3];

            // Must run before the title block below: binding the grid fires RowDataBound, which
            // fills hiddenSum1 and hiddenSum2, and for Elnovo LoadGridView sets them by count
            // queries.
            LoadGridView();

            // For nCustomerBELVOVIO, the two request buttons appear in product mode only for
            // coordinators, admins and heads, each with a client confirmation script.
            if ((GLOBAL.m_nCustomer == nCustomerBELVOVIO) && nProductID > 0)
            {
                if (nIsCoordinator > 0 || nAdmin > 0 || nIsHead > 0)
                {
                    Button_Uninstall.Visible = true;
                    Button_Uninstall.Attributes.Add("onclick", "return confirmmsg0();");

                    Button_Legalize.Visible = true;
                    Button_Legalize.Attributes.Add("onclick", "return confirmmsg2();");
                }
            }

            // For these two settings both buttons start hidden, and only the Type 100 branch below
            // makes them visible.
            if ((GLOBAL.m_nCustomer == nCustomerPelneLio) || (GLOBAL.m_nCustomer == nCustomerElnovo))
            {
                Button_Legalize.ToolTip = Resources.Resource.Legalize_ToolTip;
                Button_Uninstall.ToolTip = Resources.Resource.Uninstall_ToolTip;

                Button_Uninstall.Visible = false;
                Button_Legalize.Visible = false;

                // LabelTitle2 becomes visible after the first click of Uninstall or Legalize, so
                // these confirmation scripts are attached only for the first step outside approval
                // mode.
                if (LabelTitle2.Visible == false && sUninstallation.Length == 0)
                {
                    Button_Legalize.Attributes.Add("onclick", "return confirmmsgL();");
                    Button_Uninstall.Attributes.Add("onclick", "return confirmmsg3();");
                }

                if (GLOBAL.m_nCustomer == nCustomerPelneLio)
                {
                    GridView1.AlternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
                }

                // In the subordinate report without a product, item 5 of the master page menu
                // (Menu1) is marked as selected.
                if (nType == 100)
                {
                    if(nProductID == 0)
                        ((System.Web.UI.WebControls.Menu)Master.FindControl("Menu1")).Items[5].Selected = true;

                    Button_Uninstall.Visible = true;
                    Button_Legalize.Visible = true;

                    if (nProductID > 0)
                    {
                        LabelTitle.Text = Resources.Resource.ReportByProductPC_Subordinate;
                    }
                    else
                    {
                        LabelTitle.Text = Resources.Resource.ReportByPC_Subordinate;
                    }

                    // The title shows the group path from dbo.fGetGroupPathName for the group
                    // chosen in the subordinate filter, plus a note when child groups are
                    // included.
                    if (GLOBAL.GetObjectInt(Session["SelectedGroupID"]) > 0)
                    {
                        Titles.Visible = true;
                        Title2.Text = GLOBAL.SqlGetString("select dbo.fGetGroupPathName(GROUP_ID, 0) from TGroup where GROUP_ID = " + GLOBAL.GetObjectInt(Session["SelectedGroupID"]).ToString());
                        if (GLOBAL.GetObjectInt(Session["IncludeChildGroups"]) > 0)
                            Title3.Text = "(" + Resources.Resource.IncludeChildGroups + ")";
                    }
                }
                else
                {
                    // Other report types read the admin group selection, which is held under
                    // separate session keys.
                    if (GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]) > 0)
                    {
                        Titles.Visible = true;
                        Title2.Text = GLOBAL.SqlGetString("select dbo.fGetGroupPathName(GROUP_ID, 0) from TGroup where GROUP_ID = " + GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]).ToString());
                        if (GLOBAL.GetObjectInt(Session["AdminIncludeChildGroups"]) > 0)
                            Title3.Text = "(" + Resources.Resource.IncludeChildGroups + ")";
                    }
                }

                // Approval mode: the page becomes a single Process form. The approver list stays
                // hidden because the approver is already fixed by the link, and the Send button
                // runs the per-row choices through SendRequest.
                if (sUninstallation.Length > 0)
                {
                    LabelTitle.Text = Resources.Resource.RequestLegalizeProduct;
                    LabelToEmail.Text = Resources.Resource.LegalizeApprover;
                    LabelToEmail.Visible = false;
                    ToEmailList.Visible = false;
                    Button_Send.Text = Resources.Resource.ProcessIt;
                    Button_Send.Attributes.Add("onclick", "return confirmmsg22();");
                    GetInfo1Control("InfoLegalize2").Visible = true;
                    Button_Send.Visible = true;
                    Button_Uninstall.Visible = false;
                    Button_Legalize.Visible = false;
                    Button_Export.Visible = false;
                }
            }

            // Without a product there is nothing to uninstall or legalize, so both buttons are
            // hidden whatever any earlier branch set.
            if (nProductID == 0)
            {
                Button_Legalize.Visible = false;
                Button_Uninstall.Visible = false;
            }


            this.Title = Resources.Resource.SoftwareAudit + " - " + LabelTitle.Text;

            if ((GLOBAL.m_nCustomer == nCustomerPelneLio) || (GLOBAL.m_nCustomer == nCustomerElnovo))
            {
                // The counts use the first character of the Allowed and Disallowed texts with a
                // product, and the Scanned/NotScanned texts without one. hiddenSum2 is paired with
                // the allowed or not-scanned label and hiddenSum1 with the other. Example: 12 and
                // 3 give " (A:12 / D:3)" when the texts start with those letters. For Elnovo this
                // replaces the title.
                String sD = Resources.Resource.Disallowed[0].ToString();
                String sA = Resources.Resource.Allowed[0].ToString();

                if (nProductID == 0)
                {
                    sD = Resources.Resource.Scanned;
                    sA = Resources.Resource.NotScanned;
                }
                if (GLOBAL.m_nCustomer == nCustomerElnovo)
                    LabelTitle.Text = "";
                LabelTitle.Text += " (" + sA + ":" + hiddenSum2.Value + " / " + sD + ":" + hiddenSum1.Value + ")";
            }
        }

        // Checked on every request, after all other visibility settings, so the session switch
        // hides both request buttons in every mode.
        if(GLOBAL.GetObjectInt(Session["GlobalDisableUninstallations"]) > 0)
        {
            Button_Uninstall.Visible = false;
            Button_Legalize.Visible = false;
        }

        GLOBAL.AddCheckAll(GridView1);
    }

    /// <summary>
    /// Builds the grid's SQL as plain text. It picks a base select by customer and product mode,
    /// then appends the session and report filters, a GROUP BY clause, and sets the
    /// ObjectDataSource parameter before binding. In approval mode it also checks that the current
    /// user is an approver and that the request exists. On first load it fills the product,
    /// requester and approver-list controls.
    /// </summary>
    protected void LoadGridView()
    {
        // The client-side count of ticked rows starts at 0 each time the grid is rebuilt.
        hiddenChkCount.Value = "0";

        int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
        int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
        // The user whose details fill the requester panel and whose email becomes a recipient. In
        // approval mode it is changed to the admin who made the request.
        int nEmailUserID = nUserID;
        int nUserID3 = 0;
        int nIsHead = GLOBAL.GetObjectInt(Session["IsHead"]);
        int nIsDelegate = GLOBAL.GetObjectInt(Session["IsDelegate"]);
        int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);

        string sUninstallationDate = "";
        string sAdminID = "";
        string sUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);

        // Approval mode parses the Uninstallation token, which SendRequest builds from the request
        // time with '@' in place of the space, the requesting user id, the product id and the
        // chosen approver id, all joined with '@'.
        if (GLOBAL.m_nCustomer == nCustomerPelneLio && sUninstallation.Length > 0)
        {
            bool bIsApprover = false;
            int nAdminID = 0;
            GLOBAL.ParseUninstallation(sUninstallation, ref sUninstallationDate, ref sAdminID, ref nAdminID, ref nProductID, ref nUserID3);
            nEmailUserID = nAdminID;
            // Kept in view state so that SendRequest can copy this user's email on the approval
            // mail after a postback.
            ViewState["UserID3"] = nUserID3;
            int nCurGroupID = GLOBAL.SqlGetNumber("select USER_GROUP_ID from TUser where USER_ID = " + nAdminID.ToString());
            // Walks from the requesting admin's group up through GROUP_PARENT_ID. At each level it
            // lists the users whose USER_NUMBER matches an OSC entry in LEGALIZATION for that
            // group's identifier, and marks the current user as approver if listed. The walk stops
            // when the group lookup gives 0 or less.
            while (nCurGroupID > 0 && nAdminID > 0)
            {
                ArrayList mapuserids = new ArrayList();
                GLOBAL.SqlGetIntArray("select USER_ID from TUser, TGroup, LEGALIZATION where USER_NUMBER = OSC and GROUP_IDENTIFIER = OJ and GROUP_ID = " + nCurGroupID.ToString(), "USER_ID", ref mapuserids);
                for (int k = 0; k < mapuserids.Count; k++)
                {
                    if (nUserID == GLOBAL.GetObjectInt(mapuserids[k]))
                    {
                        bIsApprover = true;
                        break;
                    }
                }
                nCurGroupID = GLOBAL.SqlGetNumber("select GROUP_PARENT_ID from TGroup where GROUP_ID = " + nCurGroupID.ToString());
            }
            // Anyone who is not an approver on the requester's group chain is sent away before any
            // query runs.
            if (!bIsApprover)
            {
                Response.Redirect("Default.aspx");
            }
        }
        
        string available_query = "";

        // For nCustomerBELVOVIO, a product with PRODUCT_PLATFORM 1 that has no license shares at
        // all is also reported as licensed.
        if (GLOBAL.m_nCustomer == nCustomerBELVOVIO)
        {
            available_query = " or ((select count(*) from TProduct where PRODUCT_PLATFORM = 1 and PRODUCT_ID = @nProductID) > 0 and (select count(*) from TLicense, TLicenseShare where LICENSESHARE_LICENSE_ID = LICENSE_ID and LICENSE_PRODUCT_ID = @nProductID) = 0) ";
        }

        string q = "";

        if (nProductID > 0)
        {
            // ALLOWED code, where the first matching WHEN wins: 4 (PelneLio only) when the product
            // is in a disable-uninstall profile; 2 when the installation carries a license; 5 when
            // it is in a basic profile; 0 when it is in the computer's disallowed profile; 5 when
            // it is in its allowed profile; 7 when it is not installed; 0 when no profile applies
            // and there is no license share, unless an active license with LICENSE_COUNT -1
            // exists; 1 when a profile applies but there is no license share; otherwise 2.
            if ((GLOBAL.m_nCustomer == nCustomerPelneLio) || (GLOBAL.m_nCustomer == nCustomerBELVOVIO))
            {
                // LICENSED is 1 when the product has any license with LICENSE_COUNT -1, or matches
                // the extra BELVOVIO clause. Otherwise it is the highest licensed computer id,
                // which is NULL when there is none. Every @nProductID is replaced by the number
                // later. The joins on s1, s3 and s5 match on the product only and not on the
                // computer, so they can multiply rows; the count-based tests above absorb that.
                q = "select COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, max(DOMAIN_NAME) as DOMAIN_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE, MAX(SCAN_DATE) as SCAN_DATE, MAX(u1.USER_SURNAME + ' ' + u1.USER_NAME) as USER1, MAX(u1.USER_NUMBER) as USER_NUMBER, max(u1.USER_PROFESSION) as USER_PROFESSION, max(GROUP_NAME) as GROUP_NAME, case"
                + ((GLOBAL.m_nCustomer == nCustomerPelneLio) ? " when count(s5.SWPROFILECONTENT_PRODUCT_ID) > 0 then 4" : "")
                + " when min(PRODUCTINST_D_LICENSE_ID) > 0 then 2 when count(s1.SWPROFILECONTENT_PRODUCT_ID) > 0 then 5 when (count(s4.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s4.SWPROFILECONTENT_PRODUCT_ID) > 0) then 0 when (count(s2.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) > 0) then 5 when PRODUCTINST_COMPUTER_ID is null then 7 when (count(s1.SWPROFILECONTENT_PRODUCT_ID) = 0"
                + " or (count(s2.SWPROFILESHARE_COMPUTER_ID) = 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) = 0)) and (CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = @nProductID and LICENSE_COUNT = -1 and LICENSE_STATUS > 0) > 0 THEN 1 ELSE count(LICENSESHARE_COMPUTER_ID) END) = 0 then 0 when (count(s1.SWPROFILECONTENT_PRODUCT_ID) > 0"
                + " or (count(s2.SWPROFILESHARE_COMPUTER_ID) > 0 and count(s2.SWPROFILECONTENT_PRODUCT_ID) > 0)) and count(LICENSESHARE_COMPUTER_ID) = 0 then 1 else 2 end as ALLOWED,"
                + " CASE WHEN (select count(*) from TLicense where LICENSE_PRODUCT_ID = @nProductID and LICENSE_COUNT = -1) > 0 "
                + available_query
                + " THEN 1 ELSE max(LICENSESHARE_COMPUTER_ID) END as LICENSED, "
                + " max(u2.USER_SURNAME + ' ' + u2.USER_NAME) as UNINSTALLATION_USER, max(UNINSTALLATION_DATE) as UNINSTALLATION_DATE,"
                + " max(UNINSTALLATION_TYPE) as UNINSTALLATION_TYPE, max(UNINSTALLATION_NOTE) as UNINSTALLATION_NOTE, 0 as PRODUCT_LICENSING"
                + " from TComputer "

                + " left join TDomain on COMPUTER_DOMAIN_ID = DOMAIN_ID"

                + " left join TScan on SCAN_COMPUTER_ID = COMPUTER_ID"

                + " left join TComputerShare on COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID"
                + " left join TUser u1 on u1.USER_ID = COMPUTERSHARE_USER_ID"

                + " left join vSwProfileBasic s1 on s1.SWPROFILECONTENT_PRODUCT_ID = @nProductID"
                + " left join vSwProfileHidden s3 on s3.SWPROFILECONTENT_PRODUCT_ID = @nProductID"
                + " left join vSwProfileAllowed s2 on s2.SWPROFILESHARE_COMPUTER_ID = COMPUTER_ID and s2.SWPROFILECONTENT_PRODUCT_ID = @nProductID"
                + " left join vSwProfileDisallowed s4 on s4.SWPROFILESHARE_COMPUTER_ID = COMPUTER_ID and s4.SWPROFILECONTENT_PRODUCT_ID = @nProductID"
                + ((GLOBAL.m_nCustomer == nCustomerPelneLio) ? " left join vSwProfileDisableUninstall s5 on s5.SWPROFILECONTENT_PRODUCT_ID = @nProductID" : "")
                + " left join TGroup on u1.USER_GROUP_ID = GROUP_ID"

                + " left join TProductInst on PRODUCTINST_COMPUTER_ID = COMPUTER_ID and PRODUCTINST_PRODUCT_ID = @nProductID"
                + " left join TLicense on LICENSE_PRODUCT_ID = PRODUCTINST_PRODUCT_ID and PRODUCTINST_PRODUCT_ID = @nProductID and LICENSE_STATUS > 0"
                + " left join TLicenseShare on LICENSESHARE_COMPUTER_ID = COMPUTER_ID and LICENSESHARE_LICENSE_ID = LICENSE_ID "
                
                + " left join TUninstallation on UNINSTALLATION_COMPUTER_ID = PRODUCTINST_COMPUTER_ID and UNINSTALLATION_PRODUCT_ID = PRODUCTINST_PRODUCT_ID and UNINSTALLATION_PRODUCT_ID = @nProductID"
                + " left join TUser u2 on u2.USER_ID = UNINSTALLATION_ADMIN_ID"

                + " left join vProduct on PRODUCTINST_PRODUCT_ID = PRODUCT_ID where 1=1";
            }
            else
            {
                // Other customers read the per-computer compliance result from a view and add
                // empty placeholder columns, so the grid template finds the same column names in
                // every mode.
                q = "select COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, max(DOMAIN_NAME) as DOMAIN_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE,"
                    + " max(SCAN_DATE) as SCAN_DATE, max(USER1) as USER1, max(GROUP_NAME) as GROUP_NAME, max(ALLOWED) as ALLOWED, 0 as LICENSED, '' as USER_NUMBER, '' as USER_PROFESSION, '' as UNINSTALLATION_USER,null as UNINSTALLATION_DATE, null as UNINSTALLATION_TYPE, '' as UNINSTALLATION_NOTE, PRODUCT_LICENSING"
                    + " from vCompliance where PRODUCTINST_PRODUCT_ID = @nProductID";
                // Elnovo uses its own compliance view; the replacement changes the single view
                // name in the FROM clause.
                if (GLOBAL.m_nCustomer == nCustomerElnovo)
                    q = q.Replace("vCompliance", "vElnovoCompliance");
            }
        }
        else if(GLOBAL.m_nCustomer == nCustomerElnovo)
        {
            // Elnovo without a product: ALLOWED is 0 when the computer appears in the
            // uncompliant-computers view, and 2 otherwise.
            q = "select COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, max(DOMAIN_NAME) as DOMAIN_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE,"
                + " max(SCAN_DATE) as SCAN_DATE, MAX(u1.USER_SURNAME + ' ' + u1.USER_NAME) as USER1, MAX(u1.USER_NUMBER) as USER_NUMBER, max(u1.USER_PROFESSION) as USER_PROFESSION, max(GROUP_NAME) as GROUP_NAME,"
                    + " case when max(cc.UNCOMPLIANT_COMPUTER_ID) is not null"
                    + " then 0 else 2 end as ALLOWED, 0 as LICENSED, '' as UNINSTALLATION_USER, '' as UNINSTALLATION_DATE, '' as UNINSTALLATION_TYPE, '' as UNINSTALLATION_NOTE, 0 as PRODUCT_LICENSING"

                + " from TComputer "

                + " left join TDomain on COMPUTER_DOMAIN_ID = DOMAIN_ID"

                + " left join TScan on SCAN_COMPUTER_ID = COMPUTER_ID"

                + " left join TComputerShare on COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID"
                + " left join TUser u1 on u1.USER_ID = COMPUTERSHARE_USER_ID"

                + " left join vElnovoUncompliantComputers cc on cc.UNCOMPLIANT_COMPUTER_ID = COMPUTER_ID"

                + " left join TGroup on u1.USER_GROUP_ID = GROUP_ID"
                + " where 1=1";
        }
        else
        {
            // Default computer list: ALLOWED is 9 when the computer has no scan, 0 when bit 65536
            // of COMPUTER_AUDITING is set, and 2 otherwise.
            q = "select COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, max(DOMAIN_NAME) as DOMAIN_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE,"
                + " max(SCAN_DATE) as SCAN_DATE, MAX(u1.USER_SURNAME + ' ' + u1.USER_NAME) as USER1, MAX(u1.USER_NUMBER) as USER_NUMBER, max(u1.USER_PROFESSION) as USER_PROFESSION, max(GROUP_NAME) as GROUP_NAME,"
                    + " case when max(SCAN_ID) is null then 9 when (COMPUTER_AUDITING & 65536) > 0 then 0 else 2 end as ALLOWED, 0 as LICENSED, '' as UNINSTALLATION_USER, '' as UNINSTALLATION_DATE, '' as UNINSTALLATION_TYPE, '' as UNINSTALLATION_NOTE, 0 as PRODUCT_LICENSING"

                + " from TComputer "

                + " left join TDomain on COMPUTER_DOMAIN_ID = DOMAIN_ID"

                + " left join TScan on SCAN_COMPUTER_ID = COMPUTER_ID"

                + " left join TComputerShare on COMPUTERSHARE_COMPUTER_ID = COMPUTER_ID"
                + " left join TUser u1 on u1.USER_ID = COMPUTERSHARE_USER_ID"

                + " left join TGroup on u1.USER_GROUP_ID = GROUP_ID"
                + " where 1=1";
        }

        // A text replacement, not an OleDb parameter. nProductID is an int, so only digits are
        // inserted, e.g. 42 wherever @nProductID appears.
        q = q.Replace("@nProductID", nProductID.ToString());
        // Only the base select goes through GLOBAL.BuildQuery; the filters appended below are
        // added to its result unchanged.
        q = GLOBAL.BuildQuery(q);

        if (nProductID > 0)
        {
            // Product and requester details are loaded only on first load. After that the labels
            // keep their text through view state.
            if (IsPostBack == false)
            {
                // The connection is closed after the catch block, so it is released whether the
                // reads succeed or throw.
                OleDbConnection cn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
                try
                {
                    cn.Open();

                    string sProductQuery = "select PRODUCT_NAME + ' ' + PRODUCT_VERSION as PRODUCT1, MANUFACTURER_NAME, PRODUCTCATEGORY_NAME from vProduct inner join vManufacturer on MANUFACTURER_ID = PRODUCT_MANUFACTURER_ID left join vProductCategory on PRODUCTCATEGORY_ID = PRODUCT_CATEGORY where PRODUCT_ID = " + nProductID.ToString();
                    sProductQuery = GLOBAL.BuildQuery(sProductQuery);

                    OleDbCommand cmd = new OleDbCommand(sProductQuery, cn);
                    OleDbDataReader rdr = cmd.ExecuteReader();
                    // The product panel is shown only when the product row is found.
                    if (rdr.Read())
                    {
                        product_info.Visible = true;
                        Product.Text = Convert.ToString(rdr["PRODUCT1"]);
                        Publisher.Text = Convert.ToString(rdr["MANUFACTURER_NAME"]);
                        Category.Text = Convert.ToString(rdr["PRODUCTCATEGORY_NAME"]);
                    }
                    rdr.Close();

                    {
                        string sUserQuery;

                        // The row-limit syntax depends on the database: 0 uses TOP, 1 uses ROWNUM,
                        // and any other value uses LIMIT.
                        if (GLOBAL.m_bOracle == 0)
                        {
                            sUserQuery = "select top 1 * from TUser where USER_ID = " + nEmailUserID.ToString();
                        }
                        else if (GLOBAL.m_bOracle == 1)
                            sUserQuery = "select * from TUser where USER_ID = " + nEmailUserID.ToString() + " and ROWNUM <= 1";
                        else
                            sUserQuery = "select * from TUser where USER_ID = " + nEmailUserID.ToString() + " limit 1";

                        cmd = new OleDbCommand(sUserQuery, cn);
                        rdr = cmd.ExecuteReader();
                        if (rdr.Read())
                        {
                            // Fills the requester panel. Email.Text set here later serves as a
                            // mail recipient in SendRequest.
                            CurrentUserFullname.Text = Convert.ToString(rdr["USER_NAME"]) + ' ' + Convert.ToString(rdr["USER_SURNAME"]);
                            Number.Text = Convert.ToString(rdr["USER_NUMBER"]);
                            Email.Text = Convert.ToString(rdr["USER_EMAIL"]);
                            Department.Text = Convert.ToString(rdr["USER_DEPARTMENT"]);
                            Profession.Text = Convert.ToString(rdr["USER_PROFESSION"]);
                            UserItem3.Text = Convert.ToString(rdr["USER_ITEM3"]);
                        }
                        rdr.Close();
                    }

                } catch (Exception exc)
                {
                    // Read failures are shown on the page as error 03 and logged; the grid query
                    // below still runs.
                    Label1.Visible = true;
                    Label1.Text = Resources.Resource.Error + " 03: " + exc.Message;
                    GLOBAL.LogMsg(Label1.Text);
                }

                if (cn.State == ConnectionState.Open) cn.Close();

                if (GLOBAL.m_nCustomer == nCustomerPelneLio)
                {
                    // Starting from the current user's own group and moving up, finds the first
                    // group that has legalization approvers. After the break, nGroupID still holds
                    // that group, and the approver list is bound from it. Each item's value is a
                    // USER_ID, which later goes into the approval token. If no group qualifies,
                    // the list stays empty and the Legalize send step stops early.
                    bool bEnabled = false;
                    int nGroupID = GLOBAL.SqlGetNumber("select USER_GROUP_ID from TUser where USER_ID = " + nUserID.ToString());
                    while (nGroupID > 0)
                    {
                        int nCheck = GLOBAL.SqlGetNumber("select count(*) from TUser, TGroup, LEGALIZATION where USER_NUMBER = OSC and GROUP_IDENTIFIER = OJ and GROUP_ID = " + nGroupID.ToString());
                        if (nCheck > 0)
                        {
                            bEnabled = true;
                            break;
                        }
                        nGroupID = GLOBAL.SqlGetNumber("select GROUP_PARENT_ID from TGroup where GROUP_ID = " + nGroupID.ToString());
                    }
                    if (bEnabled)
                    {
                        ToEmailList.DataValueField = "USER_ID";
                        ToEmailList.DataTextField = "USER_EMAIL";
                        ToEmailList.DataSource = GLOBAL.GetList("select USER_ID, USER_EMAIL from TUser, TGroup, LEGALIZATION where USER_NUMBER = OSC and GROUP_IDENTIFIER = OJ and GROUP_ID  = " + nGroupID.ToString());
                        ToEmailList.DataBind();
                    }
                }
            }

            // The session filter is an open subquery that this line closes. For example, a stored
            // "select COMPUTER_ID from ... where 1=1" with product 42 becomes " and COMPUTER_ID in
            // (select COMPUTER_ID from ... where 1=1 and PRODUCT_ID = 42)".
            string sComputersFilter = Convert.ToString(Session["ReportFilter2"]);
            if (sUninstallation.Length == 0)
            {
                q = q + " and COMPUTER_ID in (" + sComputersFilter + " and PRODUCT_ID = " + nProductID.ToString() + ")";
            }
            else
            {
                requester_info.Visible = true;
                submitter_info.Visible = true;

                // Approval mode limits the grid to the rows of one request: product, request time
                // and requesting admin. The same condition counts the TUninstallation rows, and if
                // there are none the user is redirected with Error=2.
                string sWhere = " and UNINSTALLATION_PRODUCT_ID = " + nProductID.ToString() + " and UNINSTALLATION_DATE = '" + sUninstallationDate.Replace("'", "''") + "' and UNINSTALLATION_ADMIN_ID = " + GLOBAL.GetObjectInt(sAdminID).ToString();
                q = q + sWhere;
                int nUninstallationCount = GLOBAL.SqlGetNumber("select count(*) from TUninstallation where 1=1" + sWhere);
                if (nUninstallationCount == 0)
                {
                    Response.Redirect("Default.aspx?Error=2");
                    return;
                }

                // Shows who sent the approval link, using the user id from the token.
                Submitter.Text = GLOBAL.SqlGetString("select USER_NAME + ' ' + USER_SURNAME from TUser where USER_ID = " + nUserID3.ToString());
            }

            object oCompanyComputersFilter = Session["CompanyComputersFilter"];
            if (oCompanyComputersFilter != null) { q = q + oCompanyComputersFilter.ToString(); }
        }
        else
        {
            // Heads and delegates in the subordinate report see the common computer filter
            // narrowed to users of the selected group (PelneLio) or to users below the current
            // head (others).
            if ((nIsHead > 0 || nIsDelegate > 0) && nType == 100)
            {
                string sComputersFilter = "";
                object oComputersFilter = Session["ComputersFilter"];
                if (oComputersFilter != null) { sComputersFilter = oComputersFilter.ToString(); }
                if (GLOBAL.m_nCustomer == nCustomerPelneLio)
                {
                    if (GLOBAL.GetObjectInt(Session["SelectedGroupID"]) > 0)
                    {
                        sComputersFilter += " and u1.USER_ID in (select USER_ID from dbo.fnGetGroupUsers(" + GLOBAL.GetObjectInt(Session["SelectedGroupID"]).ToString() + ", " + GLOBAL.GetObjectInt(Session["IncludeChildGroups"]).ToString() + "))";
                    }
                }
                else
                {
                    sComputersFilter += " and u1.USER_ID in (select USER_ID from dbo.fnGetHeadUsers(" + nUserID.ToString() + "))";
                }

                q = q + sComputersFilter;
            }
            else
            {
                // For other report types, PelneLio admins with a selected group get the group-user
                // restriction, and everyone gets the common ComputersFilter.
                if (nType == 0 && GLOBAL.m_nCustomer == nCustomerPelneLio)
                {
                    string sComputersFilter = "";
                    if (GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]) > 0)
                    {
                        sComputersFilter += " and u1.USER_ID in (select USER_ID from dbo.fnGetGroupUsers(" + GLOBAL.GetObjectInt(Session["AdminSelectedGroupID"]).ToString() + ", " + GLOBAL.GetObjectInt(Session["AdminIncludeChildGroups"]).ToString() + "))";
                        q = q + sComputersFilter;
                    }
                }

                object oComputersFilter2 = Session["ComputersFilter"];
                if (oComputersFilter2 != null) { q = q + oComputersFilter2.ToString(); }
            }
        }

        if (nDisallowed > 0)
        {
            // Keeps only computers whose COMPUTER_AUDITING has bit 65536 set, the same bit the
            // default query maps to ALLOWED 0.
            q = q + " and COMPUTER_ID in (select COMPUTER_ID from TComputer where (COMPUTER_AUDITING & 65536) > 0)";
        }

        if (nProductID > 0)
        {
            // Product mode also applies the package-member and product filters kept in the
            // session.
            q = q + GLOBAL.AddPackageProductsQuery(Session["FilterPackageMembers"], 0);
            string sProducts = "";
            GLOBAL.AddProductsFilter(ref sProducts);
            q = q + sProducts;
        }

        // Elnovo always shows only computers with bit 2 of COMPUTER_AUDITING set; other customers
        // do so only when GLOBAL.m_bComputersReportOnlyActive is set.
        if (GLOBAL.m_nCustomer == nCustomerElnovo)
        {
            q = q + " and (COMPUTER_AUDITING & 2) = 2";
        }
        else if (GLOBAL.m_bComputersReportOnlyActive)
        {
            q = q + " and COMPUTER_ID in (select COMPUTER_ID from TComputer where (COMPUTER_AUDITING & 2) = 2)";
        }

        if (nProductID > 0)
        {
            // Product mode also groups by PRODUCTINST_COMPUTER_ID, PRODUCT_ID and
            // PRODUCT_LICENSING, because the selects above use them outside aggregates, e.g. the
            // "PRODUCTINST_COMPUTER_ID is null then 7" test.
            q = q + " group by PRODUCT_ID, COMPUTER_ID, PRODUCTINST_COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE, PRODUCT_LICENSING";
        }
        else
        {
            q = q + " group by COMPUTER_ID, COMPUTER_AUDITING, COMPUTER_NAME, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_PRODUCTNUMBER, COMPUTER_ITEM1, COMPUTER_ITEM2, COMPUTER_ITEM3, COMPUTER_ITEM4, COMPUTER_NOTE";

            // The plain computer list shows 100 rows per page.
            GridView1.PageSize = 100;

            if (GLOBAL.m_nCustomer == nCustomerElnovo)
            {
                // Elnovo totals come from the whole filtered result, not just the current page.
                // Computers with bit 1 set (scanned, as IsComputerScanned also tests) go into
                // hiddenSum1 and the rest into hiddenSum2, matching the Scanned and NotScanned
                // labels in Page_Load.
                string sQuery = "select count(*) from (" + q + ") tmp where (COMPUTER_AUDITING & 1) = 1";
                hiddenSum1.Value = GLOBAL.SqlGetString(sQuery);
                sQuery = "select count(*) from (" + q + ") tmp where (COMPUTER_AUDITING & 1) = 0";
                hiddenSum2.Value = GLOBAL.SqlGetString(sQuery);
            }
        }

        GLOBAL.LOGMSG(q);

        // The finished SQL reaches the data source as the sQuery parameter. DataBind then runs the
        // select and fires RowCreated and RowDataBound for every row.
        ObjectDataSource1.SelectParameters.Add("sQuery", q);
        GridView1.DataBind();
    }

    /// <summary>
    /// Turns a database value into Yes/No text: DBNull gives No, the text "-" is passed through,
    /// and any other value is converted to an integer, with values above 0 giving Yes. For example,
    /// LICENSED 1 gives Yes and 0 or NULL give No.
    /// </summary>
    public string GetYesNoFromID(object obj)
    {
        string sYesNo = Resources.Resource.No;
        if (obj != System.DBNull.Value)
        {
            if (GLOBAL.GetObjectString(obj) == "-")
            {
                sYesNo = "-";
            }
            else
            {
                Int32 nVal = Convert.ToInt32(obj);
                if (nVal > 0) sYesNo = Resources.Resource.Yes;
            }
        }
        return sYesNo;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Every header cell gets the same tooltip, and BELVOVIO hides the select-all box.
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < GridView1.Columns.Count; i++)
            {
                e.Row.Cells[i].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
            }

            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO)
            {
                CheckBox cb = (CheckBox)e.Row.FindControl("chkSelectAll");
                cb.Visible = false;
            }
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The template controls are found by ID, but the colored cells are addressed by index:
            // 16 is the license column and 18 the ALLOWED column.
            CheckBox cb = (CheckBox)e.Row.FindControl("chkSelect");
            HyperLink hl = (HyperLink)e.Row.FindControl("ComputerPageLink");
            Label lblAllowed = (Label)e.Row.FindControl("ALLOWED");
            Label lblLicense = (Label)e.Row.FindControl("LabelLicense");

            // chkCount2 keeps the client-side ticked count. BELVOVIO passes the row's note box
            // client id instead of null.
            cb.Attributes.Add("onclick", "chkCount2(this,null)");

            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO)
            {
                TextBox textBox2 = (TextBox)e.Row.FindControl("Note");

                cb.Attributes.Add("onclick", "chkCount2(this," + textBox2.ClientID + ")");

                // A licensed row cannot be selected for a BELVOVIO request.
                if (lblLicense.Text == Resources.Resource.Yes) cb.Visible = false;
            }
            else
            {
                if (GLOBAL.m_nCustomer == nCustomerElnovo)
                {
                    int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);

                    Label lblProductLicensing = (Label)e.Row.FindControl("PRODUCT_LICENSING");

                    string sAllowed = lblAllowed.Text;
                    
                    // Elnovo starts each row in green and decides red, green or grey below.
                    System.Drawing.Color rowColor = System.Drawing.Color.FromArgb(0x92, 0xD0, 0x50);

                    if (nProductID > 0)
                    {
                        bool bFreeware = false;
                        // A product in the standard list counts as basic software: it is
                        // authorized and cannot be ticked. A product in the authorized list is
                        // authorized but can still be ticked.
                        if (GLOBAL.mapSwStandard.ContainsKey(nProductID))
                        {
                            bFreeware = true;
                            cb.Visible = false;
                        }
                        if (bFreeware || GLOBAL.mapSwAuthorized.ContainsKey(nProductID))
                        {
                            lblAllowed.Text = Resources.Resource.AuthorizedSW;
                            // An authorized product counts as assigned when ALLOWED is "2" with
                            // PRODUCT_LICENSING 1, 3 or 4, or whenever PRODUCT_LICENSING is 2. For
                            // example, ALLOWED "0" with licensing "2" is green and counted in
                            // hiddenSum2, while ALLOWED "2" with licensing "0" is red and counted
                            // in hiddenSum1.
                            if ((sAllowed == "2" && (lblProductLicensing.Text == "1" || lblProductLicensing.Text == "3" || lblProductLicensing.Text == "4")) || lblProductLicensing.Text == "2")
                            {
                                hiddenSum2.Value = (GLOBAL.GetObjectInt(hiddenSum2.Value) + 1).ToString();
                                rowColor = System.Drawing.Color.FromArgb(0x92, 0xD0, 0x50);
                                lblAllowed.Text += " " + Resources.Resource.Assigned;
                                if (bFreeware) lblAllowed.Text += " " + Resources.Resource.Basic;
                            }
                            else
                            {
                                hiddenSum1.Value = (GLOBAL.GetObjectInt(hiddenSum1.Value) + 1).ToString();
                                rowColor = System.Drawing.Color.FromArgb(0xFF, 0x00, 0x00);
                                lblAllowed.Text += " " + Resources.Resource.Unassigned;
                            }
                        }
                        else
                        {
                            hiddenSum1.Value = (GLOBAL.GetObjectInt(hiddenSum1.Value) + 1).ToString();
                            rowColor = System.Drawing.Color.FromArgb(0xFF, 0x00, 0x00);
                            lblAllowed.Text = Resources.Resource.UnauthorizedSW;
                        }
                        // A not-installed row is turned grey after it has already been counted
                        // above.
                        if (sAllowed == "7")
                        {
                            rowColor = System.Drawing.Color.FromArgb(0x80, 0x80, 0x80);
                            lblAllowed.Text = Resources.Resource.NotInstalled;
                        }
                    }
                    else
                    {
                        // Without a product, code 0 becomes red "unauthorized, unassigned" and
                        // code 2 green "authorized, assigned". A computer link not shown in bold
                        // then overrides either with grey "not scanned".
                        if (lblAllowed.Text == "0")
                        {
                            rowColor = System.Drawing.Color.FromArgb(0xFF, 0x00, 0x00);
                            lblAllowed.Text = Resources.Resource.UnauthorizedSW + ", " + Resources.Resource.Unassigned;
                        }

                        if (lblAllowed.Text == "2")
                        {
                            rowColor = System.Drawing.Color.FromArgb(0x92, 0xD0, 0x50);
                            lblAllowed.Text = Resources.Resource.AuthorizedSW + ", " + Resources.Resource.Assigned;
                        }

                        if (hl.Font.Bold == false)
                        {
                            lblAllowed.Text = Resources.Resource.NotScanned1;
                            rowColor = System.Drawing.Color.FromArgb(0x80, 0x80, 0x80);
                        }
                    }

                    // Cell 18 holds the ALLOWED label; only its background carries the status
                    // color.
                    e.Row.Cells[18].BackColor = rowColor;
                }
                else if (GLOBAL.m_nCustomer == nCustomerPelneLio)
                {
                    // Approval mode: each row gets a radio list with value "0" for uninstall and
                    // "2" for legalize, pre-set from the stored TUninstallation type. A type with
                    // bit 65536 or 32768 is treated as already processed: the list is locked and
                    // the page's Send button is disabled. Example: 65538 gives 65538 & 2 = 2, so
                    // "2" is selected.
                    String sUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);
                    if (sUninstallation.Length > 0)
                    {
                        string sUninstallationDate = ""; string sAdminID = "";
                        int nAdminID = 0;
                        int nUserID3 = 0;
                        int nProductID = 0;
                        GLOBAL.ParseUninstallation(sUninstallation, ref sUninstallationDate, ref sAdminID, ref nAdminID, ref nProductID, ref nUserID3);

                        int nComputerID = GLOBAL.GetObjectInt(GridView1.DataKeys[e.Row.RowIndex].Value);

                        int nUninstallationType = GLOBAL.SqlGetNumber("select UNINSTALLATION_TYPE from TUninstallation where UNINSTALLATION_COMPUTER_ID = " + nComputerID.ToString() + " and UNINSTALLATION_PRODUCT_ID = " + nProductID.ToString() + " and UNINSTALLATION_ADMIN_ID = " + nAdminID.ToString());
                        RadioButtonList rbl = (RadioButtonList)e.Row.FindControl("RadioLegUninst"); rbl.Visible = true; rbl.Items[0].Attributes.Add("title", Resources.Resource.SelectToUninstall); rbl.Items[1].Attributes.Add("title", Resources.Resource.SelectToLegalize);
                        if ((nUninstallationType & 65536) > 0 || (nUninstallationType & 32768) > 0)
                        {
                            rbl.Enabled = false; Button_Send.Enabled = false;
                            rbl.SelectedValue = (nUninstallationType & 2).ToString();
                        }
                        else
                        {
                            // Otherwise the choice is pre-set by comparing the first letter of the
                            // row checkbox text with the first letters of the Uninst and Leg
                            // texts.
                            if (cb.Text.Length > 0)
                            {
                                if (cb.Text[0] == Resources.Resource.Uninst[0]) rbl.SelectedValue = "0";
                                if (cb.Text[0] == Resources.Resource.Leg[0]) rbl.SelectedValue = "2";
                            }
                        }
                    }

                    if (lblAllowed != null)
                    {
                        System.Drawing.Color rowColor = System.Drawing.Color.Black;

                        Image imgUn = (Image)e.Row.FindControl("Image_Uninstall");
                        Image imgLe = (Image)e.Row.FindControl("Image_Legalize");

                        int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
                        int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);

                        // Without a product, rows are counted as scanned (bold computer link) into
                        // hiddenSum1 or as not scanned into hiddenSum2.
                        if (nProductID == 0)
                        {
                            if (hl.Font.Bold)
                                hiddenSum1.Value = (GLOBAL.GetObjectInt(hiddenSum1.Value) + 1).ToString();
                            else
                                hiddenSum2.Value = (GLOBAL.GetObjectInt(hiddenSum2.Value) + 1).ToString();
                        }
                        else
                        {
                            // Codes 4 and 7 can never be ticked. Codes 2 and 5 become selectable
                            // only when neither the uninstall nor the legalize image is shown.
                            if (lblAllowed.Text == "4" || lblAllowed.Text == "7")
                            {
                                cb.Enabled = false;
                                cb.Visible = false;
                            }
                            if (lblAllowed.Text == "2" || lblAllowed.Text == "5")
                            {
                                if (imgUn.Visible == false && imgLe.Visible == false)
                                {
                                    cb.Visible = true;
                                    cb.Enabled = true;
                                }
                            }
                            // Codes 0, 1 and 6 count as disallowed (hiddenSum1); codes 2, 4 and 5
                            // as allowed (hiddenSum2). Code 7 is counted in neither.
                            if (lblAllowed.Text == "1" || lblAllowed.Text == "0" || lblAllowed.Text == "6")
                            {
                                hiddenSum1.Value = (GLOBAL.GetObjectInt(hiddenSum1.Value) + 1).ToString();
                            }
                            if (lblAllowed.Text == "2" || lblAllowed.Text == "4" || lblAllowed.Text == "5")
                            {
                                hiddenSum2.Value = (GLOBAL.GetObjectInt(hiddenSum2.Value) + 1).ToString();
                            }
                        }

                        // A licensed row is shown as code 2 (green) after the counting above, so
                        // the license affects the color but not the totals.
                        if (lblLicense.Text == Resources.Resource.Yes) lblAllowed.Text = "2";

                        if (lblAllowed.Text == "1" || lblAllowed.Text == "0")
                        {
                            rowColor = System.Drawing.Color.FromArgb(255, 0, 0);
                        }
                        if (lblAllowed.Text == "2")
                        {
                            rowColor = System.Drawing.Color.FromArgb(146, 208, 80);
                        }

                        // GLOBAL.GetType returns the text for the code and gets rowColor by
                        // reference, so it may replace the color chosen above.
                        lblAllowed.Text = GLOBAL.GetType(lblAllowed.Text, null, ref rowColor);

                        e.Row.Cells[18].BackColor = rowColor;
                    }
                }
                else
                {
                    // Other customers leave the whole code-to-text and color mapping to
                    // GLOBAL.GetType, with black text on the chosen background.
                    if (lblAllowed != null)
                    {
                        System.Drawing.Color rowColor = System.Drawing.Color.Black;

                        lblAllowed.Text = GLOBAL.GetType(lblAllowed.Text, null, ref rowColor);

                        e.Row.Cells[18].BackColor = rowColor;
                        e.Row.Cells[18].ForeColor = System.Drawing.Color.Black;
                    }
                }
            }

            if (lblLicense != null)
            {
                // The license cell is green for Yes and red for No. Any other text, such as "-",
                // keeps its default colors.
                if (lblLicense.Text == Resources.Resource.Yes)
                {
                    e.Row.Cells[16].BackColor = System.Drawing.Color.FromArgb(146, 208, 80);
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Black;
                } else if (lblLicense.Text == Resources.Resource.No)
                {
                    e.Row.Cells[16].BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
                    e.Row.Cells[16].ForeColor = System.Drawing.Color.Black;
                }
            }
        }
    }

    /// <summary>
    /// RowCreated also runs when the grid is rebuilt from view state on a postback, while
    /// RowDataBound runs only during binding. Column visibility is therefore set here so it holds
    /// after every postback.
    /// </summary>
    protected void GridView1_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // A computer item whose caption is empty hides its column: items 1, 2, 3 and 4 map to
        // cells 10, 11, 13 and 14, and cell 12 lies between them.
        if ((e.Row.RowType == DataControlRowType.DataRow) && (GLOBAL.mapComputerItems.Count >= 4))
        {
            if (GLOBAL.mapComputerItems[1].Length == 0) e.Row.Cells[10].Visible = false;
            if (GLOBAL.mapComputerItems[2].Length == 0) e.Row.Cells[11].Visible = false;
            if (GLOBAL.mapComputerItems[3].Length == 0) e.Row.Cells[13].Visible = false;
            if (GLOBAL.mapComputerItems[4].Length == 0) e.Row.Cells[14].Visible = false;
        }

        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Header cells for the item columns get links that post a grid sort event by script.
            // The hard-coded unique id ctl00$ContentPlaceHolder1$GridView1 must match the grid's
            // real unique id, so renaming the grid or its content placeholder stops these links
            // from sorting.
            HyperLink l1 = new System.Web.UI.WebControls.HyperLink();
            HyperLink l2 = new System.Web.UI.WebControls.HyperLink();
            HyperLink l3 = new System.Web.UI.WebControls.HyperLink();
            HyperLink l4 = new System.Web.UI.WebControls.HyperLink();

            // Only customers without their own setting get the dark red header link color.
            if ((GLOBAL.m_nCustomer != nCustomerBELVOVIO) && (GLOBAL.m_nCustomer != nCustomerPelneLio) && (GLOBAL.m_nCustomer != nCustomerElnovo))
            {
                l1.ForeColor = System.Drawing.Color.FromArgb(160, 0, 0);
                l2.ForeColor = System.Drawing.Color.FromArgb(160, 0, 0);
                l3.ForeColor = System.Drawing.Color.FromArgb(160, 0, 0);
                l4.ForeColor = System.Drawing.Color.FromArgb(160, 0, 0);
            }

            if (GLOBAL.mapComputerItems.Count >= 4)
            {
                if (GLOBAL.mapComputerItems[1].Length == 0) e.Row.Cells[10].Visible = false;
                if (GLOBAL.mapComputerItems[2].Length == 0) e.Row.Cells[11].Visible = false;
                if (GLOBAL.mapComputerItems[3].Length == 0) e.Row.Cells[13].Visible = false;
                if (GLOBAL.mapComputerItems[4].Length == 0) e.Row.Cells[14].Visible = false;

                if (GLOBAL.mapComputerItems[1].Length > 0) { l1.Text = "[1] " + GLOBAL.mapComputerItems[1]; l1.NavigateUrl = "javascript:__doPostBack('ctl00$ContentPlaceHolder1$GridView1','Sort$COMPUTER_ITEM1')"; e.Row.Cells[10].Controls.Add(l1); }
                if (GLOBAL.mapComputerItems[2].Length > 0) { l2.Text = "[2] " + GLOBAL.mapComputerItems[2]; l2.NavigateUrl = "javascript:__doPostBack('ctl00$ContentPlaceHolder1$GridView1','Sort$COMPUTER_ITEM2')"; e.Row.Cells[11].Controls.Add(l2); }
                if (GLOBAL.mapComputerItems[3].Length > 0) { l3.Text = "[3] " + GLOBAL.mapComputerItems[3]; l3.NavigateUrl = "javascript:__doPostBack('ctl00$ContentPlaceHolder1$GridView1','Sort$COMPUTER_ITEM3')"; e.Row.Cells[13].Controls.Add(l3); }
                if (GLOBAL.mapComputerItems[4].Length > 0) { l4.Text = "[4] " + GLOBAL.mapComputerItems[4]; l4.NavigateUrl = "javascript:__doPostBack('ctl00$ContentPlaceHolder1$GridView1','Sort$COMPUTER_ITEM4')"; e.Row.Cells[14].Controls.Add(l4); }
            }

            // BELVOVIO disables header cell 19.
            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO) e.Row.Cells[19].Enabled = false;
        }

        if (e.Row.Cells.Count >= 20)
        {
            // Cells 0, 1, 5, 6, 7 and 20 start hidden for every customer. The branches below show
            // some of them again per customer, report type and role, for header and data rows
            // alike.
            e.Row.Cells[20].Visible = false;

            int nType = GLOBAL.GetObjectInt(Request.QueryString["Type"]);
            int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);
            int nAdmin = GLOBAL.GetObjectInt(Session["Admin"]);
            int nIsCoordinator = GLOBAL.GetObjectInt(Session["IsCoordinator"]);
            int nIsHead = GLOBAL.GetObjectInt(Session["IsHead"]);

            e.Row.Cells[0].Visible = false;
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[5].Visible = false;
            e.Row.Cells[6].Visible = false;
            e.Row.Cells[7].Visible = false;

            if (GLOBAL.m_nCustomer == nCustomerElnovo)
            {
                e.Row.Cells[12].Visible = false;
            }

            object oTop = Request.QueryString["Top"];
            // A Top query value without a product hides the license, cell 17 and cell 19 columns.
            if ((oTop != null) && (nProductID == 0))
            {
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
                e.Row.Cells[19].Visible = false;
            }

            // BELVOVIO never shows cells 13, 14 and 18. Type 1 without a product also drops 16, 17
            // and 19. The checkbox column 0 is shown only in product mode for coordinators, admins
            // and heads.
            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO)
            {
                e.Row.Cells[13].Visible = false;
                e.Row.Cells[14].Visible = false;
                e.Row.Cells[18].Visible = false;

                if ((nType == 1) && (nProductID == 0))
                {
                    e.Row.Cells[16].Visible = false;
                    e.Row.Cells[17].Visible = false;
                    e.Row.Cells[19].Visible = false;

                }

                if (nProductID > 0)
                    if (nIsCoordinator > 0 || nAdmin > 0 || nIsHead > 0)
                        e.Row.Cells[0].Visible = true;
            }
            else if ((GLOBAL.m_nCustomer == nCustomerPelneLio) || (GLOBAL.m_nCustomer == nCustomerElnovo))
            {
                // For PelneLio and Elnovo, cell 17 is hidden unless approval mode shows it below.
                e.Row.Cells[17].Visible = false;

                // In the type 0 report and the disallowed view, cells 16 and 19 are hidden. Admins
                // in product mode still see the ALLOWED cell 18.
                if ((nType == 0) || nDisallowed > 0)
                {
                    e.Row.Cells[16].Visible = false;
                    e.Row.Cells[19].Visible = false;
                    if (nProductID > 0 && nAdmin > 0)
                    {
                        e.Row.Cells[18].Visible = true;
                    }
                }
                // In the subordinate report with a product, the checkbox column 0 and ALLOWED cell
                // 18 are shown. In approval mode, column 0 is swapped for cell 1 and cell 17 is
                // shown as well.
                if (nType == 100)
                {
                    e.Row.Cells[12].Visible = false;
                    e.Row.Cells[16].Visible = false;
                    if (nProductID > 0)
                    {
                        e.Row.Cells[0].Visible = true;

                        String sUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);
                        if (sUninstallation.Length > 0)
                        {
                            e.Row.Cells[0].Visible = false;
                            e.Row.Cells[1].Visible = true;
                            e.Row.Cells[17].Visible = true;
                        }

                        e.Row.Cells[18].Visible = true;
                    }
                }

                // The session switch that disables uninstallations also removes the checkbox
                // column.
                if(GLOBAL.GetObjectInt(Session["GlobalDisableUninstallations"]) > 0)
                    e.Row.Cells[0].Visible = false;
            }
            else
            {
                // Customers without their own setting never see cells 0, 16, 17 or 19.
                e.Row.Cells[0].Visible = false;
                e.Row.Cells[16].Visible = false;
                e.Row.Cells[17].Visible = false;
                e.Row.Cells[19].Visible = false;
            }

        }
    }

    protected void Button_Uninstall_Click(object sender, EventArgs e)
    {
        if (GLOBAL.m_nCustomer == nCustomerPelneLio && LabelTitle2.Visible == false && sUninstallation.Length == 0)
        {
            int rowIndex = 0;
            int nCount = 0;

            // Only boxes that are enabled, ticked and visible count. With none ticked the click
            // does nothing.
            for (rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
            {
                GridViewRow grs = GridView1.Rows[rowIndex];
                CheckBox chkremove = (CheckBox)grs.FindControl("chkSelect");
                bool bChecked = (chkremove.Enabled && chkremove.Checked && chkremove.Visible);
                if (bChecked) nCount++;
            }

            if (nCount == 0) return;

            // The back link returns to the full list at this same URL.
            HyperLink_Back.NavigateUrl = Request.Url.ToString();

            // The row view uses one flat grey color without alternating rows.
            GridView1.AlternatingRowStyle.Reset();
            GridView1.RowStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            Button_Uninstall.Attributes.Add("onclick", "return confirmmsg0();");
            GetInfo1Control("InfoUninstallProduct").Visible = true;
            requester_info.Visible = true;
            LabelTitle.Text = Resources.Resource.RequestUninstallProduct;
            LabelTitle2.Visible = true;
            LabelTitle2.Text = Resources.Resource.UninstallFromComputers;
            Button_Export.Visible = false;
            Button_Legalize.Visible = false;
            Button_Uninstall.Text = Resources.Resource.Send;

            // The uninstall request view shows cells 4, 5, 9 and 18 and hides the rest. The same
            // cell indexes are applied to the header and to every row so the columns stay aligned.
            GridView1.HeaderRow.Cells[0].Visible = false;
            GridView1.HeaderRow.Cells[3].Visible = false;
            GridView1.HeaderRow.Cells[8].Visible = false;
            GridView1.HeaderRow.Cells[9].Visible = true;
            GridView1.HeaderRow.Cells[10].Visible = false;
            GridView1.HeaderRow.Cells[11].Visible = false;
            GridView1.HeaderRow.Cells[12].Visible = false;
            GridView1.HeaderRow.Cells[13].Visible = false;
            GridView1.HeaderRow.Cells[14].Visible = false;
            GridView1.HeaderRow.Cells[15].Visible = false;
            GridView1.HeaderRow.Cells[4].Visible = true;
            GridView1.HeaderRow.Cells[5].Visible = true;
            GridView1.HeaderRow.Cells[6].Visible = false;
            GridView1.HeaderRow.Cells[7].Visible = false;
            GridView1.HeaderRow.Cells[16].Visible = false;
            GridView1.HeaderRow.Cells[17].Visible = false;
            GridView1.HeaderRow.Cells[18].Visible = true;
            GridView1.HeaderRow.Cells[19].Visible = false;

            nCount = 0;

            for (rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
            {
                GridViewRow grs = GridView1.Rows[rowIndex];
                CheckBox chkremove = (CheckBox)grs.FindControl("chkSelect");
                bool bChecked = (chkremove.Enabled && chkremove.Checked && chkremove.Visible);
                if (bChecked) nCount++;

                // Unticked rows are hidden but stay in GridView1.Rows. SendRequest still loops
                // over all rows and decides by each checkbox.
                grs.Visible = bChecked;
                grs.Cells[0].Visible = false;
                grs.Cells[3].Visible = false;
                grs.Cells[8].Visible = false;
                grs.Cells[9].Visible = true;
                grs.Cells[10].Visible = false;
                grs.Cells[11].Visible = false;
                grs.Cells[12].Visible = false;
                grs.Cells[13].Visible = false;
                grs.Cells[14].Visible = false;
                grs.Cells[15].Visible = false;
                grs.Cells[4].Visible = true;
                grs.Cells[5].Visible = true;
                grs.Cells[6].Visible = false;
                grs.Cells[7].Visible = false;
                grs.Cells[16].Visible = false;
                grs.Cells[17].Visible = false;
                grs.Cells[18].Visible = true;
                grs.Cells[19].Visible = false;
            }

            if (nCount == 0)
                Button_Uninstall.Visible = false;

            // The request view is not cached, so going back in the browser reloads it from the
            // server.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
        }
        else
        {
            // Sends the uninstall request for the ticked rows, then hides the requester panel and
            // the button so it cannot be sent twice from this page.
            SendRequest(true, false, false);

            requester_info.Visible = false; Button_Uninstall.Visible = false;
            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO) { Button_Legalize.Visible = false; Button_Export.Visible = false; }
        }
    }

    protected void Button_Legalize_Click(object sender, EventArgs e)
    {
        // Legalize uses the visibility of the InfoLegalize panel, not LabelTitle2, to tell its
        // first click from its second.
        if (GLOBAL.m_nCustomer == nCustomerPelneLio && GetInfo1Control("InfoLegalize").Visible == false && sUninstallation.Length == 0)
        {
            int rowIndex = 0;
            int nCount = 0;

            for (rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
            {
                GridViewRow grs = GridView1.Rows[rowIndex];
                CheckBox chkremove = (CheckBox)grs.FindControl("chkSelect");
                bool bChecked = (chkremove.Enabled && chkremove.Checked && chkremove.Visible);
                if (bChecked) nCount++;
            }

            if (nCount == 0) return;

            HyperLink_Back.NavigateUrl = Request.Url.ToString();

            GridView1.AlternatingRowStyle.Reset();
            GridView1.RowStyle.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            Button_Legalize.Attributes.Add("onclick", "return confirmmsg2();");
            // The Send button gets the same confirmation as Legalize.
            Button_Send.Attributes.Add("onclick", "return confirmmsg2();");
            GetInfo1Control("InfoLegalize").Visible = true;
            requester_info.Visible = true;
            LabelTitle.Text = Resources.Resource.RequestLegalizeProduct;
            LabelTitle2.Visible = true;
            LabelTitle2.Text = Resources.Resource.LegalizeFromComputers;
            Button_Export.Visible = false;
            Button_Uninstall.Visible = false;

            Button_Legalize.Text = Resources.Resource.Send;
            // The first step also shows the approver list bound in LoadGridView, since a
            // legalization has to name who approves it.
            LabelToEmail.Text = Resources.Resource.LegalizeApprover;
            LabelToEmail.Visible = true;
            ToEmailList.Visible = true;

            GridView1.HeaderRow.Cells[0].Visible = false;
            GridView1.HeaderRow.Cells[3].Visible = false;
            GridView1.HeaderRow.Cells[8].Visible = false;
            GridView1.HeaderRow.Cells[9].Visible = true;
            GridView1.HeaderRow.Cells[10].Visible = false;
            GridView1.HeaderRow.Cells[11].Visible = false;
            GridView1.HeaderRow.Cells[12].Visible = false;
            GridView1.HeaderRow.Cells[13].Visible = false;
            GridView1.HeaderRow.Cells[14].Visible = false;
            GridView1.HeaderRow.Cells[15].Visible = false;
            GridView1.HeaderRow.Cells[4].Visible = true;
            GridView1.HeaderRow.Cells[5].Visible = true;
            // Unlike the uninstall view, cells 6, 7 and 17 stay visible here as well.
            GridView1.HeaderRow.Cells[6].Visible = true;
            GridView1.HeaderRow.Cells[7].Visible = true;
            GridView1.HeaderRow.Cells[16].Visible = false;
            GridView1.HeaderRow.Cells[17].Visible = true;
            GridView1.HeaderRow.Cells[18].Visible = true;
            GridView1.HeaderRow.Cells[19].Visible = false;

            nCount = 0;

            for (rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
            {
                GridViewRow grs = GridView1.Rows[rowIndex];
                CheckBox chkremove = (CheckBox)grs.FindControl("chkSelect");
                bool bChecked = (chkremove.Enabled && chkremove.Checked && chkremove.Visible);
                if (bChecked) nCount++;

                grs.Visible = bChecked;
                grs.Cells[0].Visible = false;
                grs.Cells[3].Visible = false;
                grs.Cells[8].Visible = false;
                grs.Cells[9].Visible = true;
                grs.Cells[10].Visible = false;
                grs.Cells[11].Visible = false;
                grs.Cells[12].Visible = false;
                grs.Cells[13].Visible = false;
                grs.Cells[14].Visible = false;
                grs.Cells[15].Visible = false;
                grs.Cells[4].Visible = true;
                grs.Cells[5].Visible = true;
                grs.Cells[6].Visible = true;
                grs.Cells[7].Visible = true;
                grs.Cells[16].Visible = false;
                grs.Cells[17].Visible = true;
                grs.Cells[18].Visible = true;
                grs.Cells[19].Visible = false;

            }

            if (nCount == 0) 
                Button_Legalize.Visible = false;

            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
        }
        else
        {
            // PelneLio needs an approver; with none selected the second click returns without
            // saving or sending.
            if (GLOBAL.m_nCustomer == nCustomerPelneLio && ToEmailList.SelectedValue.Length == 0) return;
            // These style and visibility changes come before SendRequest, so any of these controls
            // inside the panels it renders into the mail appear there as set here.
            LabelRequester.ControlStyle.Font.Underline = true;
            LabelProduct0.ControlStyle.Font.Underline = true;
            LabelUserItem3.Visible = true;
            UserItem3.Visible = true;

            // Sends the legalization for the ticked rows, then hides the approver picker and the
            // info panel.
            SendRequest(false, true, false);

            requester_info.Visible = false;
            LabelToEmail.Visible = false;
            ToEmailList.Visible = false;

            Button_Legalize.Visible = false;
            if (GLOBAL.m_nCustomer == nCustomerPelneLio) GetInfo1Control("InfoLegalize").Visible = false;
            if (GLOBAL.m_nCustomer == nCustomerBELVOVIO) { Button_Uninstall.Visible = false; Button_Export.Visible = false; }
        }
    }

    /// <summary>
    /// The approval link's Process button: SendRequest reads each row's radio list and decides
    /// uninstall or legalize per row. The form controls are then hidden and the page is marked
    /// non-cacheable.
    /// </summary>
    protected void Button_Send_Click(object sender, EventArgs e)
    {
        SendRequest(false, false, true);

        requester_info.Visible = false;
        if (GLOBAL.m_nCustomer == nCustomerPelneLio)
        {
            GetInfo1Control("InfoLegalize").Visible = false;
            GetInfo1Control("InfoLegalize2").Visible = false;
        }
        LabelToEmail.Visible = false; ToEmailList.Visible = false;

        Button_Export.Visible = false; Button_Send.Visible = false;
        submitter_info.Visible = false;
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetExpires(DateTime.Now.AddDays(-1));
    }

    /// <summary>
    /// Saves one TUninstallation row per selected grid row: it updates a matching row or inserts a
    /// new one. For each new row it builds text from the product and path lookups. BELVOVIO sends
    /// one plain-text mail per new row. PelneLio sends one HTML mail after the loop for a
    /// legalization or an approval. On success the grid is replaced by a confirmation.
    /// </summary>
    protected void SendRequest(bool bUninstall, bool bLegalize, bool bLegalize2)
    {
        bool bOK = true;

        // This format matches SQL Server style 120 in the insert below, and with '@' for the space
        // it also forms the first part of the approval token.
        string tnow = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
        int nProductID = GLOBAL.GetObjectInt(Request.QueryString["ProductID"]);
        // Local copy of the query value, kept apart from the field of the same name.
        string sUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);

        string sComputerName = "";
        string sOrganization = "";

        string sToEmail = "";
        // Sender name and address come from the session. The approval step replaces them with
        // configured values.
        string sDescr = System.Convert.ToString(Session["Name"]);
        string sEmail = System.Convert.ToString(Session["Email"]);
        string sBody = "";
        string sSubject = "";

        #region uninstall & legalize
        for (int rowIndex = 0; rowIndex < GridView1.Rows.Count; rowIndex++)
        {
            GridViewRow grs = GridView1.Rows[rowIndex];
            
            CheckBox chkremove = (CheckBox)grs.FindControl("chkSelect");
            RadioButtonList rbl = (RadioButtonList)grs.FindControl("RadioLegUninst");

            TextBox textBox = (TextBox)grs.FindControl("Note");
            // Rows without the select checkbox are skipped.
            if (chkremove != null)
            {
                sToEmail = "";

                // Visibility is not part of this check. In approval mode, every row with an
                // enabled radio list counts as selected, and its choice overwrites the bUninstall
                // and bLegalize parameters. The last such row therefore also decides whether the
                // legalize mail after the loop is sent.
                bool bChecked = (chkremove.Enabled && chkremove.Checked);
                if (sUninstallation.Length > 0 && rbl.Enabled)
                {
                    bChecked = true;
                    if (rbl.SelectedValue == "0") { bUninstall = true; bLegalize = false; }
                    else { bUninstall = false; bLegalize = true; }
                }

                if (bChecked)
                {
                    OleDbConnection cn = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
                    try
                    {
                        cn.Open();
                        string sContent = "";
                        sComputerName = "";
                        string sNote = textBox.Text;
                        // The note is cut to 255 characters and its quotes doubled before it goes
                        // into the SQL text.
                        if (sNote.Length > 255) sNote = sNote.Substring(0, 255);
                        string sNoteSql = sNote.Replace("'", "''");
                        int nComputerID = Convert.ToInt32(GridView1.DataKeys[rowIndex].Value);
                        // Type value: 0 for uninstall, 2 for legalize. PelneLio adds 65536 for a
                        // legalization processed through approval, 66560 (65536 + 1024) for any
                        // uninstall, and 4 when the row showed the Allowed text. Examples: an
                        // allowed row uninstalled gives 0 | 66560 | 4 = 66564, and an approved
                        // legalization gives 65538. A first-step legalization stays 2, so
                        // RowDataBound still offers it for approval.
                        int nUninstallationType = bUninstall ? 0 : 2;
                        if (GLOBAL.m_nCustomer == nCustomerPelneLio)
                        {
                            if (bLegalize && sUninstallation.Length > 0)
                            {
                                nUninstallationType |= 65536;
                            }
                            if (bUninstall)
                            {
                                nUninstallationType |= 66560;
                            }
                            Label lblAllowed = (Label)grs.FindControl("ALLOWED");
                            if (lblAllowed.Text == Resources.Resource.Allowed)
                            {
                                nUninstallationType |= 4;
                            }
                        }

                        string sUninstallationDate = "";
                        int nUserID3 = 0;
                        // In approval mode the token's admin id replaces nUserID, and
                        // ParseUninstallation also overwrites nProductID by reference, so the
                        // lookup below finds the requester's own rows.
                        if (sUninstallation.Length > 0)
                        {
                            int nAdminID = 0;
                            string sAdminID = "";
                            GLOBAL.ParseUninstallation(sUninstallation, ref sUninstallationDate, ref sAdminID, ref nAdminID, ref nProductID, ref nUserID3);
                            nUserID = GLOBAL.GetObjectInt(sAdminID);
                        }

                        // A row for the same computer, product and user is updated rather than
                        // duplicated. Outside approval mode the update is not limited to one
                        // request time, so every earlier row for that computer, product and user
                        // gets the new type and note.
                        int nUninstallation = GLOBAL.SqlGetNumber("select count(*) from TUninstallation where UNINSTALLATION_COMPUTER_ID = " + nComputerID.ToString() + " and UNINSTALLATION_PRODUCT_ID = " + nProductID.ToString() + " and UNINSTALLATION_ADMIN_ID = " + nUserID.ToString());
                        if (nUninstallation > 0)
                        {
                            string sUpdate = "update TUninstallation set UNINSTALLATION_TYPE = " + nUninstallationType.ToString() + ", UNINSTALLATION_NOTE = '" + sNoteSql + "' where UNINSTALLATION_COMPUTER_ID = " + nComputerID.ToString()
                                + " and UNINSTALLATION_ADMIN_ID = " + nUserID.ToString()
                                + " and UNINSTALLATION_PRODUCT_ID = " + nProductID.ToString()
                                + (sUninstallationDate.Length > 0 ? " and UNINSTALLATION_DATE = '" + sUninstallationDate.Replace("'", "''") + "'" : "");
                            GLOBAL.SqlExecute(sUpdate);
                        }
                        if (nUninstallation == 0)
                        {
                            string sProduct = "";
                            // The values are positional, so their order must match the table's
                            // column order: time, computer, product, user, 0, type, 0, note, empty
                            // text, 0.
                            string sq = "insert into TUninstallation values (convert(datetime, '" + tnow + "', 120),  " + nComputerID.ToString()
                                + "," + nProductID.ToString()
                                + "," + nUserID.ToString()
                                + ",0," + nUninstallationType.ToString()
                                + ",0,'" + sNoteSql + "', '', 0)";
                            // Exceptions after this insert are caught below without undoing it, so
                            // a failed lookup or mail leaves the request recorded.
                            GLOBAL.SqlExecute(sq); // so we always save
                            // Takes one product name and install path. With MultipleFileInstPaths
                            // set, the path column is swapped for a database function that works
                            // out the path from the computer and product.
                            sq = "select top 1 PRODUCT_NAME + ' ' + PRODUCT_VERSION as PRODUCT, FILEPATH_PATH from vProduct"
                                + " inner join TProductInst on PRODUCTINST_PRODUCT_ID = PRODUCT_ID"
                                + " left join TFileHeader on FILEHEADER_PRODUCT_ID = PRODUCT_ID"
                                + " left join TFileInst on PRODUCTINST_COMPUTER_ID = FILEINST_COMPUTER_ID and FILEINST_FILEHEADER_ID = FILEHEADER_ID"
                                + " left join TFilePath on FILEINST_FILEPATH_ID = FILEPATH_ID"
                                + " where PRODUCT_ID = " + nProductID.ToString() + " and PRODUCTINST_COMPUTER_ID = " + nComputerID.ToString();
                            if (GLOBAL.GetObjectInt(Session["MultipleFileInstPaths"]) > 0)
                                sq = sq.Replace("FILEPATH_PATH", "dbo.fGetFileInstPath(PRODUCTINST_COMPUTER_ID, PRODUCT_ID) as FILEPATH_PATH");
                            OleDbCommand cmd = new OleDbCommand(sq, cn);
                            OleDbDataReader rdr = cmd.ExecuteReader();
                            if (rdr.Read())
                            {
                                sProduct = Convert.ToString(rdr["PRODUCT"]);
                                string sPath = Convert.ToString(rdr["FILEPATH_PATH"]);
                                // An empty install path is reported as LOCAL_DISK.
                                if (sPath.Length == 0) sPath = "LOCAL_DISK";
                                // sContent is reset for each row, so each BELVOVIO mail describes
                                // one computer, while sBody collects one line per new row.
                                sContent = sContent + "" + sProduct + " - " + sPath + "\r\n" + sNote + "\r\n";

                                string sLogin = ((System.Web.UI.WebControls.HyperLink)grs.FindControl("ComputerPageLink")).Text;
                                string sProductNumber = ((System.Web.UI.WebControls.Label)grs.FindControl("ProductNumber")).Text;
                                string sUser = ((System.Web.UI.WebControls.Label)grs.FindControl("User")).Text;
                                string sUserNumber = ((System.Web.UI.WebControls.Label)grs.FindControl("UserNumber")).Text;
                                string sUserProfession = ((System.Web.UI.WebControls.Label)grs.FindControl("UserProfession")).Text;
                                string sGroupName = ((System.Web.UI.WebControls.Label)grs.FindControl("GroupName")).Text;

                                sBody = sBody + sProduct + " - " + sLogin + " - " + sProductNumber + " - " + sUser + " - " + sUserNumber + " - " + sUserProfession + " - " + sGroupName + " - " + sNote + "\r\n";
                            }
                            else
                            {
                                GLOBAL.LogMsg("Warning: Computers.aspx 001");
                            }
                            rdr.Close();

                            // The computer name goes into the mail summary and COMPUTER_ITEM1 into
                            // the organization field.
                            cmd = new OleDbCommand("select COMPUTER_NAME, COMPUTER_ITEM1 from TComputer where COMPUTER_ID = " + nComputerID.ToString(), cn);
                            rdr = cmd.ExecuteReader();
                            if (rdr.Read())
                            {
                                sComputerName = Convert.ToString(rdr["COMPUTER_NAME"]);
                                sOrganization = Convert.ToString(rdr["COMPUTER_ITEM1"]);
                            }
                            rdr.Close();

                            string sTestText = ConfigurationManager.AppSettings["TestText"];

                            // BELVOVIO mail: the category line is chosen by the request kind. A
                            // mail is sent only when the SendEmails setting is above 0, one per
                            // newly inserted row, as plain text made of %KEY=value lines.
                            if(GLOBAL.m_nCustomer == nCustomerBELVOVIO)
                            {
                                String sCategory = "";
                                if (bUninstall)
                                    sCategory = "%CATEGORY=IT. Desktop. Služby. Odinstalace software\r\n";
                                else if (bLegalize)
                                    sCategory = "%CATEGORY=IT. Desktop. Služby. Nákup licence, instalace SW\r\n";

                                sSubject = "";
                                if (Convert.ToInt32(ConfigurationManager.AppSettings["SendEmails"]) > 0)
                                {
                                    string sUserLogin = "";
                                    Session["AffectedUserUsernameAndCompany"] = "";
                                    // The affected user is the first user linked to the computer.
                                    // It is passed through the session as USER_ITEM3, a backslash,
                                    // and the username.
                                    cmd = new OleDbCommand("select top 1 TUser.* from TUser, TComputerShare where COMPUTERSHARE_USER_ID = USER_ID and COMPUTERSHARE_COMPUTER_ID = " + nComputerID.ToString(), cn);
                                    rdr = cmd.ExecuteReader();
                                    if (rdr.Read())
                                    {
                                        sUserLogin = Convert.ToString(rdr["USER_USERNAME"]);
                                        Session["AffectedUserUsernameAndCompany"] =  Convert.ToString(rdr["USER_ITEM3"]) + "\\" + sUserLogin;
                                    }
                                    rdr.Close();

                                    string sMailBody = "";

                                    if (GLOBAL.m_nCustomer == nCustomerBELVOVIO)
                                    {
                                        sSubject = ConfigurationManager.AppSettings["Subject"];
                                        sToEmail = ConfigurationManager.AppSettings["ToEmail"];

                                        string sAffectedUser = Convert.ToString(Session["AffectedUserUsernameAndCompany"]);
                                        // The requestor value is read from the session, where it
                                        // must already be set; this page does not set it.
                                        string sRequestorUser = Convert.ToString(Session["RequestorUsernameAndCompany"]);

                                        sMailBody = "%REQUESTOR=" + sRequestorUser + "\r\n%AFFECTED_USER=" + sAffectedUser + "\r\n" + sCategory + "%SUMMARY=" + sProduct + " na PC " + sComputerName + sTestText + "\r\n%DESCRIPTION=" + sContent + "\r\n%ORGANIZATION=" + sOrganization + "\r\n%PRIORITY=3\r\n";
                                    }

                                    try
                                    {
                                        GLOBAL.LogMsg("Send from: " + sEmail);

                                        SmtpClient smtp = new SmtpClient();
                                        MailMessage mail = new MailMessage();
                                        smtp.Host = ConfigurationManager.AppSettings["SmtpServer"];
                                        smtp.Port = System.Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]);
                                        // A sender name shorter than 4 characters is replaced by
                                        // the address. The change stays in sDescr for the later
                                        // rows and mails.
                                        if (sDescr.Length < 4) sDescr = sEmail;
                                        mail.From = new MailAddress(sEmail, sDescr);
                                        mail.Subject = sSubject;

                                        mail.To.Add(sToEmail);
                                        string ccMail = ConfigurationManager.AppSettings["CcEmail"];
                                        if (ccMail.Length > 0) mail.CC.Add(ccMail);

                                        mail.IsBodyHtml = false;
                                        mail.Body = sMailBody;
                                        smtp.Send(mail);

                                        GLOBAL.LogMsg("Send OK");
                                    }
                                    catch (Exception exc)
                                    {
                                        // A mail failure marks the whole request as not OK but
                                        // does not stop the loop, so the remaining rows are still
                                        // saved.
                                        bOK = false;
                                        Label1.Visible = true;
                                        Label1.Text = Resources.Resource.Error + " 01: " + exc.Message;
                                        GLOBAL.LogMsg(Label1.Text);
                                    }
                                }
                            }

                        }

                    }
                    catch (Exception exc)
                    {
                        // Any failure while saving or looking up a row is shown as error 02. The
                        // connection opened for that row is closed right after.
                        bOK = false;
                        Label1.Visible = true;
                        Label1.Text = Resources.Resource.Error + " 02: " + exc.Message;
                        GLOBAL.LogMsg(Label1.Text);
                    }
                    if (cn.State == ConnectionState.Open) cn.Close();
                }
            }
        }

        if (GLOBAL.m_nCustomer == nCustomerPelneLio)
        {
            // One HTML mail after the loop, sent only when SendEmails is above 0, for a first-step
            // legalization or for an approval decision.
            if (bLegalize || bLegalize2)
            {
                if (Convert.ToInt32(ConfigurationManager.AppSettings["SendEmails"]) > 0)
                {
                    try
                    {
                        string sCcMail = "";
                        sSubject = LabelTitle.Text;

                        string sContact = "";
                        // First step: addressed to the selected approver's email (the list item's
                        // text), with a copy to the requester's email from the Email label.
                        if (bLegalize && ToEmailList.Visible)
                        {
                            sContact = ToEmailList.SelectedItem.Text;
                            sCcMail = Email.Text;
                        }

                        // Approval step: sent from the configured address to the email in the
                        // Email label, which in approval mode is the requesting admin's. A copy
                        // goes to the user stored in ViewState UserID3.
                        if (bLegalize2)
                        {
                            sEmail = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["FromEmail"]);
                            sDescr = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["FromName"]);
                            sContact = Email.Text;

                            int nIDUser3 = GLOBAL.GetObjectInt(ViewState["UserID3"]);
                            sCcMail = GLOBAL.SqlGetString("select USER_EMAIL from TUser where USER_ID = " + nIDUser3.ToString());
                        }

                        GLOBAL.LogMsg("Send from: " + sEmail + " To: " + sContact);

                        SmtpClient smtp = new SmtpClient();
                        MailMessage mail = new MailMessage();
                        smtp.Host = ConfigurationManager.AppSettings["SmtpServer"];
                        smtp.Port = System.Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]);
                        if (sDescr.Length < 4) sDescr = sEmail;
                        mail.From = new MailAddress(sEmail, sDescr);
                        // The subject is the page title followed by the product name and version.
                        mail.Subject = sSubject + " " + Product.Text;

                        mail.To.Add(sContact);
                        if (sCcMail.Length > 0) mail.CC.Add(sCcMail);
                        string ccMail = ConfigurationManager.AppSettings["CcEmail"];
                        if (ccMail.Length > 0) mail.CC.Add(ccMail);
                        mail.IsBodyHtml = true;

                        mail.BodyEncoding = System.Text.Encoding.GetEncoding("UTF-8");

                        GridView1.GridLines = System.Web.UI.WebControls.GridLines.Both;

                        // Turns the time into the token form, so the token contains no spaces.
                        tnow = tnow.Replace(' ', '@');

                        string sApprovalUrl = "";

                        // The approval link is the current URL with the Uninstallation token added
                        // and the page name changed. For example,
                        // ".../Computers.aspx?ProductID=42&Type=100" becomes
                        // ".../Default.aspx?ProductID=42&Type=100&Uninstallation=<date>@<time>@<user>@42@<approver
                        // id>".
                        if (bLegalize)
                        {
                            sApprovalUrl = Context.Request.Url.ToString() + "&Uninstallation=" + tnow + "@" + nUserID.ToString() + "@" + nProductID.ToString() + "@" + ToEmailList.SelectedValue;
                            sApprovalUrl = sApprovalUrl.Replace("Computers.aspx","Default.aspx");
                        }
                        string sPath = "";
                        // The template differs between request and approval. For en-US the
                        // language part of the file name is switched to the English template.
                        if (bLegalize) 
                            sPath = System.Web.Hosting.HostingEnvironment.MapPath("~/_data/MILABEX_TemplateLegalizeSK.htm");
                        
                        if (bLegalize2)
                            sPath = System.Web.Hosting.HostingEnvironment.MapPath("~/_data/MILABEX_TemplateLegalizeSK2.htm");

                        if (GLOBAL.GetObjectString(Context.Session["UserLanguage"]) == "en-US")
                            sPath = sPath.Replace("MILABEX_TemplateLegalizeSK", "MILABEX_TemplateLegalizeEN");

                        try
                        {
                            System.IO.StreamReader srdr = new System.IO.StreamReader(sPath, mail.BodyEncoding);
                            String text = srdr.ReadToEnd();
                            // The template's fixed base link is replaced by the approval URL; in
                            // approval mode the URL is empty.
                            text = text.Replace("http://v-auditpro/", sApprovalUrl);
                            mail.Body += text;
                            mail.Body += "<br>";
                            mail.Body += "<hr>";
                            srdr.Close();
                        }
                        catch(Exception exc)
                        {
                            // A missing or unreadable template is reported but does not stop the
                            // mail; the body then has only the parts below.
                            Label1.Visible = true;
                            Label1.Text = Resources.Resource.Error + " - " + sPath + " - " + exc.Message;
                            GLOBAL.LogMsg(Label1.Text);
                        }
                        
                        // The title, requester panel, product panel and grid are rendered to HTML
                        // and appended in that order. This works outside page rendering because
                        // VerifyRenderingInServerForm is overridden below.
                        System.IO.StringWriter tw1 = new System.IO.StringWriter();
                        System.Web.UI.HtmlTextWriter hw1 = new System.Web.UI.HtmlTextWriter(tw1);
                        LabelTitle.RenderControl(hw1);
                        mail.Body += tw1.ToString();
                        mail.Body += "<br>";
                        mail.Body += "<br>";

                        System.IO.StringWriter tw2 = new System.IO.StringWriter();
                        System.Web.UI.HtmlTextWriter hw2 = new System.Web.UI.HtmlTextWriter(tw2);
                        requester_info.RenderControl(hw2);
                        mail.Body += tw2.ToString();
                        mail.Body += "<br>";

                        System.IO.StringWriter tw = new System.IO.StringWriter();
                        System.Web.UI.HtmlTextWriter hw = new System.Web.UI.HtmlTextWriter(tw);
                        product_info.RenderControl(hw);
                        mail.Body += tw.ToString();
                        mail.Body += "<br>";

                        // The grid HTML reflects the current column and row visibility, so the
                        // mail shows the request view that was on screen.
                        mail.Body += GridViewExportUtil.GetHtml(GridView1);

                        smtp.Send(mail);
                        GLOBAL.LogMsg("Send OK");
                    }
                    catch (Exception exc)
                    {
                        // A failed send is shown as error 01 and keeps the confirmation below from
                        // replacing the grid.
                        bOK = false;
                        Label1.Visible = true;
                        Label1.Text = Resources.Resource.Error + " 01: " + exc.Message;
                        GLOBAL.LogMsg(Label1.Text);
                    }
                }
            }
        }
        #endregion uninstall & legalize

        // Only a fully successful run hides the grid and product panel and shows the sent message.
        // On failure the grid stays visible with the error label.
        if (bOK)
        {
            LabelTitle2.Visible = false;
            if (GLOBAL.m_nCustomer == nCustomerPelneLio) GetInfo1Control("InfoUninstallProduct").Visible = false;
            LabelInformation.Visible = true; LabelInformation.Text = Resources.Resource.RequestSent;
            product_info.Visible = false;
            GridView1.Visible = false;
        }

        // Set even when something failed. Outside PelneLio approval mode, Page_Load then sends
        // this user to Default.aspx on later loads.
        Session["Send1"] = 1;
    }

    protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
    {
    }

    protected void Button_Export_Click(object sender, EventArgs e)
    {
        // Exports the rows in one page by raising the page size to 10000 and binding again. The
        // data source reruns the stored query, and the page size is put back after export.
        GridView1.GridLines = System.Web.UI.WebControls.GridLines.Both;

        int nPageSize = GridView1.PageSize;
        GridView1.PageSize = 10000;
        GridView1.DataBind();
        
        GridViewExportUtil.Export("computers.xls", this.GridView1, LabelTitle, Title2, Title3);

        GridView1.PageSize = nPageSize;
        GridView1.DataBind();
    }

    /// <summary>
    /// Overridden with an empty body so the grid and panels can be rendered outside the page's
    /// server form, as the export and the mail body do. Without it ASP.NET would throw when
    /// RenderControl is called on them.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// A computer counts as scanned when bit 1 of its value is set: 3 gives true, 2 gives false.
    /// </summary>
    protected bool IsComputerScanned(object obj)
    {
        bool bComputerScanned = false;
        Int32 nVal = Convert.ToInt32(obj);
        if ((nVal & 1) == 1) bComputerScanned = true;
        return bComputerScanned;
    }

    /// <summary>
    /// PelneLio always enables the reason; other customers only when the bound value is not a
    /// database null.
    /// </summary>
    protected bool IsReasonEnabled(object obj)
    {
        return (GLOBAL.m_nCustomer == nCustomerPelneLio) || !GLOBAL.IsDbNull(obj);
    }

    /// <summary>
    /// Chooses the info user control for the session language: cs-CZ and sk-SK use Info1SK, and
    /// every other value uses Info1EN. It then looks up the child with the given ID. The Legalize
    /// handler reads this panel's visibility to decide which step it is in, so the language must
    /// stay the same between its two clicks.
    /// </summary>
    protected Control GetInfo1Control(string sID)
    {
        System.Web.UI.UserControl info1Control = Info1EN;
        String sLanguage = GLOBAL.GetObjectString(Context.Session["UserLanguage"]);
        if (sLanguage == "cs-CZ" || sLanguage == "sk-SK")  { info1Control = Info1SK; }
        if (sLanguage == "en-US") { info1Control = Info1EN; }
        return info1Control.FindControl(sID);
    }
}

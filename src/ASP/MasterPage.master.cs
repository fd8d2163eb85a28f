/*
 * Adapts one shared page layout to the customer selected by GLOBAL.m_nCustomer: it shows or hides
 * panels, menus, logos and footers, and adds stylesheet links to the page header. Page_Load works
 * in three stages, in order. First it sets up the layout and stylesheets for the customer on every
 * request. Then, on first requests only, it selects the language, shows a footer and prunes menus.
 * Last, for GLOBAL.CUSTOMER_MILABEX, it runs one redirect check per session. The session keys
 * UserID, UserLanguage, IsDelegate and FirstAccess carry state between requests, and
 * Language_SelectedIndexChanged writes the user's language choice into that state before
 * redirecting.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System;
    
    #line default
    #line hidden
    
    #line 8 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    
    #line default
    #line hidden
    
    #line 9 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    
    #line default
    #line hidden
    
    #line 10 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    
    #line default
    #line hidden
    
    #line 11 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 12 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    
    #line default
    #line hidden
    
    #line 13 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 18 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 26 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.SessionState;
    
    #line default
    #line hidden
    
    #line 15 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 22 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 17 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 19 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 14 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
    
    #line default
    #line hidden
    
    /// <summary>
    /// Page_Load reads and changes the protected control fields below. Every customer branch sets
    /// Visible, sizes, text or image URLs on a different subset of them, so a control that no
    /// branch touches keeps its markup defaults.
    /// </summary>
    public class MasterPage : System.Web.UI.MasterPage {
        
        protected global::System.Web.UI.WebControls.Image ImageLogo;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell PanelLogo;
        
        protected global::System.Web.UI.WebControls.Image ImageTitle;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl elnovotitle;
        
        protected global::System.Web.UI.WebControls.Label LabelLogin;
        
        protected global::System.Web.UI.WebControls.Label Login;
        
        protected global::System.Web.UI.WebControls.HyperLink HyperLink_Help;
        
        protected global::System.Web.UI.WebControls.DropDownList Language;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow Panel1;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow TrSpace;
        
        protected global::System.Web.UI.WebControls.Menu Menu2;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow Panel3;
        
        protected global::System.Web.UI.WebControls.Menu Menu1;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableCell Panel2;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl LabelPageTitle;
        
        protected global::System.Web.UI.HtmlControls.HtmlTable TableTitle;
        
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl FooterPane;
        
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl footerJALBETIX;
        
        /// <summary>
        /// Hides the base Profile member with a typed view of Context.Profile. The cast throws
        /// InvalidCastException if the profile object is of another type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object by casting
        /// Context.ApplicationInstance to ASP.global_asax. As with Profile, a different runtime
        /// type makes the cast throw.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line 29 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
        /// <summary>
        /// Dynamically added header links are not restored on postback, so this method adds
        /// stylesheets on every request and uses IsPostBack only for work that view state keeps,
        /// such as removed list and menu items.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e) {
            
            #line 30 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
            // The GLOBAL.CUSTOMER_JALBETIX layout drops the side menu and collapses Panel1 and
            // Panel2 to zero size. It sets no logo and keeps only the content area plus two
            // stylesheets.
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX) {
                Menu1.Visible = false;
                Panel1.Height = "0px";
                Panel1.Visible = false;
                Panel2.Width = "0px";
                Panel3.Visible = false;
                // The print stylesheet is added before the screen one. Each carries its own media
                // attribute, so the browser applies only one of them per medium.
                HtmlLink linkPrint = new HtmlLink();
                linkPrint.Href = "Styles/print.css";
                linkPrint.Attributes.Add("media", "print");
                linkPrint.Attributes.Add("rel", "stylesheet");
                linkPrint.Attributes.Add("type", "text/css");
                Page.Header.Controls.Add(linkPrint);
                HtmlLink link = new HtmlLink();
                link.Href = "Styles/main.css";
                link.Attributes.Add("media", "screen, projection");
                link.Attributes.Add("rel", "stylesheet");
                link.Attributes.Add("type", "text/css");
                Page.Header.Controls.Add(link);
            }
            else {
                
                #line default
                #line hidden
                
                #line 71 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                // The GLOBAL.CUSTOMER_MILABEX layout shows the help link and side menu, loads
                // AppStyle.css for screen and print.css for print, and sets a fixed 170 by 50 logo
                // plus a title image.
                if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX) {
                    HtmlLink link;
                    HyperLink_Help.Visible=true;
                    Panel3.Visible = true;
                    Menu1.Visible = true;
                    link = new HtmlLink();
                    link.Href = "Styles/print.css";
                    link.Attributes.Add("media", "print");
                    link.Attributes.Add("rel", "stylesheet");
                    link.Attributes.Add("type", "text/css");
                    Page.Header.Controls.Add(link);

                    link = new HtmlLink();
                    link.Href = "Styles/AppStyle.css";
                    link.Attributes.Add("media", "screen, projection");
                    link.Attributes.Add("rel", "stylesheet");
                    link.Attributes.Add("type", "text/css");
                    Page.Header.Controls.Add(link);

                    ImageLogo.Visible = true;
                    ImageLogo.ImageUrl = "Images/MILABEX_tmsklogo.jpg";
                    ImageLogo.Width = 170;
                    ImageLogo.Height = 50;
                    ImageTitle.Visible = true;
                    ImageTitle.ImageUrl = "Images/MILABEX_swaudit.jpg";
                    LabelLogin.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
                    // Removal runs only on the first request. On a postback the shortened list is
                    // already restored, and removing again would drop whichever item had moved
                    // into index 1.
                    if (!IsPostBack)
                    {
                        Language.Items.RemoveAt(1);
                    }
                    // Counts delegations that are active now for the signed-in user by joining
                    // Delegation to TUser. If two rows match today's date range,
                    // Session["IsDelegate"] holds 2. The count runs on every request, including
                    // postbacks, so the value follows the current date.
                    int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
                    Session["IsDelegate"] =
                        GLOBAL.SqlGetNumber(
                            @"select count(*) from Delegation, TUser where OSC_DELEG = USER_NUMBER and GETDATE() >= DATE_FROM and GETDATE() <= DATE_TO and USER_ID = " +
                            nUserID);
                }
                else {
                    
                    #line default
                    #line hidden
                    
                    #line 118 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                    // CUSTOMER_TORTEZA falls through to the shared branch below as well, so it also
                    // gets the generic logo and stylesheet on top of these hidden controls.
                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_TORTEZA) {
                        Language.Visible = false;
                        LabelLogin.Visible = false;
                        Panel1.Visible = false;
                        Panel2.Visible = false;
                    }
                    
                    #line default
                    #line hidden
                    
                    #line 130 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                    // Menu1 is hidden for every customer that reaches this branch:
                    // GLOBAL.CUSTOMER_TORTEZA, GLOBAL.CUSTOMER_ELNOVO and any other value.
                    Menu1.Visible = false;

                    HtmlLink link;
                    // The link is created here but its Href is set only after the CUSTOMER_ELNOVO
                    // check, and it is added to the header once, at the end of this branch.
                    link = new HtmlLink();

                    // The generic logo is set for all customers in this branch. The
                    // GLOBAL.CUSTOMER_ELNOVO path below hides its cell through PanelLogo, so only
                    // the other customers show it.
                    ImageLogo.Visible = true;
                    ImageLogo.ImageUrl = "Images/auditpro.gif";

                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO) {
                        // The query string picks the title. Values 0 and 1 share the same title.
                        // Any value outside 0 to 11 matches no case and leaves LabelPageTitle as
                        // it was. For example, MenuItemID=3 shows
                        // Resources.Resource.ReportByProducts.
                        int nMenuItemID = GLOBAL.GetObjectInt(Request.QueryString["MenuItemID"]);
                        TableTitle.Visible = true;
                        switch (nMenuItemID) {
                            case 0:
                            case 1:
                                LabelPageTitle.InnerText = Resources.Resource.elnovo_mycard;
                                break;
                            case 2:
                                LabelPageTitle.InnerText = Resources.Resource.ReportByPC;
                                break;
                            case 3:
                                LabelPageTitle.InnerText = Resources.Resource.ReportByProducts;
                                break;
                            case 4:
                                LabelPageTitle.InnerText = Resources.Resource.LookupComputer;
                                break;
                            case 5:
                                LabelPageTitle.InnerText = Resources.Resource.Settings;
                                break;
                            case 6:
                                LabelPageTitle.InnerText = Resources.Resource.ReportByProducts;
                                break;
                            case 7:
                                LabelPageTitle.InnerText = Resources.Resource.ReportByPC;
                                break;
                            case 8:
                                LabelPageTitle.InnerText = Resources.Resource.UnauthorizedSW;
                                break;
                            case 9:
                                LabelPageTitle.InnerText = Resources.Resource.AuthorizedSW;
                                break;
                            case 10:
                                LabelPageTitle.InnerText = Resources.Resource.Help;
                                break;
                            case 11:
                                LabelPageTitle.InnerText = "ITAM SD HW";
                            
                                break;
                        }
                        // Swaps in the GLOBAL.CUSTOMER_ELNOVO chrome. It shows Panel3, Menu2 and
                        // the login label with the user name, and hides the logo cell, Panel2, the
                        // language list and Menu1.
                        Panel3.Visible = true;
                        PanelLogo.Visible = false;
                        Panel2.Visible = false;
                        Language.Visible = false;
                        Menu2.Visible = true;
                        LabelLogin.Visible = true;
                        Login.Visible = true;
                        LabelLogin.Text = Resources.Resource.User;
                        Login.Text = HttpContext.Current.User.Identity.Name;
                        // This override runs after the label is set from the resource file, so for
                        // "sk-SK" the fixed string replaces the resource text.
                        if (GLOBAL.GetObjectString(HttpContext.Current.Session["UserLanguage"]) == "sk-SK") {
                            LabelLogin.Text = "Používateľ";
                        }
                        Menu1.Visible = false;
                        // Removal goes from the higher index down, so the second removal still
                        // hits the intended item. With items A, B and C, a user who is neither
                        // admin nor head loses C, then B, and keeps A. Removing index 1 first
                        // would leave A and C, and RemoveAt(2) would then throw
                        // ArgumentOutOfRangeException.
                        if (!IsPostBack) {
                            if (!GLOBAL.IsAdmin()) {
                                Menu2.Items.RemoveAt(2);
                            }
                            if (!GLOBAL.IsHead()) {
                                Menu2.Items.RemoveAt(1);
                            }
                        }
                        elnovotitle.Visible = true;
                        TrSpace.Visible = true;
                        ImageTitle.Visible = true;
                        ImageTitle.ImageUrl = "Images/logo-elnovo.png";
                        // GLOBAL.CUSTOMER_ELNOVO gets eus.css and every other customer in this
                        // branch gets stylesheet.css. Either way, the single link created above is
                        // finished and added below.
                        link.Href = "Styles/eus.css";
                    } else {
                        link.Href = "Styles/stylesheet.css";
                    }
                    // The link is added only after its Href is chosen, so each request in this
                    // branch gets exactly one screen stylesheet.
                    link.Attributes.Add("media", "screen, projection");
                    link.Attributes.Add("rel", "stylesheet");
                    link.Attributes.Add("type", "text/css");
                    Page.Header.Controls.Add(link);
                }
                
                #line default
                #line hidden
            }
            
            #line default
            #line hidden
            
            #line 222 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
            // Everything in this block survives postbacks through view state, so it runs only on
            // the first request. Selecting the language happens after the GLOBAL.CUSTOMER_MILABEX
            // branch removed one list item. The session value must therefore match one of the
            // items that remain.
            if (!IsPostBack) {
                this.Language.SelectedValue = GLOBAL.GetObjectString(this.Session["UserLanguage"]);
                
                #line default
                #line hidden
                
                #line 224 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                // Only two customers get a footer here, GLOBAL.CUSTOMER_JALBETIX and
                // GLOBAL.CUSTOMER_ELNOVO. Any other customer shows whichever footer the markup
                // leaves visible.
                if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_JALBETIX) {
                    footerJALBETIX.Visible = true;
                }
                else {
                    
                    #line default
                    #line hidden
                    
                    #line 228 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                    if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO) {
                        FooterPane.Visible = true;
                    }
                }
                
                #line default
                #line hidden
                
                #line 234 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX) {
                    string itemText;
                    
                    #line default
                    #line hidden
                    
                    #line 236 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
                    // The menu text is relabeled only for "en-US". Replace changes nothing if the
                    // substring is absent, so items that are already in English are left as they
                    // are.
                    if (GLOBAL.GetObjectString(HttpContext.Current.Session["UserLanguage"]) == "en-US") {
                        itemText = Menu1.Items[1].Text;
                        itemText = itemText.Replace("Kontrola", "Audit");
                        Menu1.Items[1].Text = itemText;
                        itemText = Menu1.Items[3].Text;
                        itemText = itemText.Replace("Nadriadený (Legalizácia)", "Legalization");
                        Menu1.Items[3].Text = itemText;
                    }
                    // Items 4, 5 and 6 must exist here, so this block assumes the menu declares at
                    // least seven items for CUSTOMER_MILABEX.
                    if (GLOBAL.IsHead() || GLOBAL.IsDelegate())
                    {
                        // Heads and delegates keep items 4 to 6, and their NavigateUrl values are
                        // set in code here, not taken from the markup.
                        Menu1.Items[4].NavigateUrl = "Products.aspx?Type=100&NoFilter=1";
                        Menu1.Items[5].NavigateUrl = "Computers.aspx?Top=1&Type=100&NoFilter=1";
                        Menu1.Items[6].NavigateUrl = "Delegation.aspx";
                    }
                    else
                    {
                        // Other users lose items 3 to 6. Removal runs from the highest index down
                        // so that each index still points at the intended item, which leaves items
                        // 0 to 2. Item 3 may have been relabeled above and is still removed.
                        Menu1.Items.RemoveAt(6);
                        Menu1.Items.RemoveAt(5);
                        Menu1.Items.RemoveAt(4);
                        Menu1.Items.RemoveAt(3);
                    }
                }
                
                #line default
                #line hidden
            }
            
            #line default
            #line hidden
            
            #line 278 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
            // This block runs on every request, postbacks included. Setting FirstAccess before any
            // redirect limits the check to the first request of each session.
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX) {
                if (Session["FirstAccess"] == null) {
                    Session["FirstAccess"] = 0;
                    // The asset identifier is taken from the first non-empty query parameter, in
                    // this order. For example, if COMPUTER_NAME is empty and COMPUTER_ITEM1 is
                    // "X", the search stops at "X" and later keys are ignored.
                    string varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NAME"]);
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM1"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM2"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM3"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_ITEM4"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_PRODUCTNUMBER"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NUMBER"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_NOTE"]);
                    }
                    if (varAsset_Number.Length == 0) {
                        varAsset_Number = GLOBAL.GetObjectString(Request.QueryString["COMPUTER_UID"]);
                    }
                    string varUninstallation = GLOBAL.GetObjectString(Request.QueryString["Uninstallation"]);
                    int varError_Type = GLOBAL.GetObjectInt(Request.QueryString["Error"]);
                    // The user is sent to the introduction page only when the request has no
                    // uninstallation flag, no non-zero error code and no asset identifier. Because
                    // FirstAccess is already set, the redirected request skips this check.
                    if (varUninstallation.Length == 0 && varError_Type == 0 && varAsset_Number.Length == 0) {
                        Response.Redirect("Introduction.aspx");
                    }
                }
            }
            
            #line default
            #line hidden
        }
        
        #line 330 "x:\D_Backup\DeskInventory\DISK_Backup_14-01-01\EUS-STREAM_BACKUP_22-12-27\elnovo_web\masterpage.master"
        /// <summary>
        /// Stores the chosen language in the session for the current visit and saves it through
        /// UserSettings under the user's ID. It then redirects, so the next page is built in a new
        /// request with the new value.
        /// </summary>
        protected void Language_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.Session["UserLanguage"] = Language.SelectedValue;
            UserSettings mySettings = new UserSettings(GLOBAL.GetObjectInt(this.Session["UserID"]));
            mySettings.Set("Language", Language.SelectedValue);
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX) {
                Response.Redirect("Introduction.aspx");
            } else {
                Response.Redirect("Default.aspx");
            }
        }
    }
}
#pragma warning restore 1591

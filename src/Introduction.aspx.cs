/*
 * On the first load of the introduction page, highlights the first item of the master page menu,
 * shows only the matching language table for one customer, and can emit a script that opens a
 * popup configured in app settings.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;

public partial class Introduction : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the initial request, so postbacks keep the current menu and table state.
        if (!IsPostBack)
        {
            // Relies on the master page holding a Menu control with ID Menu1.
            System.Web.UI.WebControls.Menu menu = (System.Web.UI.WebControls.Menu)Master.FindControl("Menu1");
            menu.Items[0].Selected = true;

            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_MILABEX)
            {
                string sUL = GLOBAL.GetObjectString(HttpContext.Current.Session["UserLanguage"]);

                // Czech or Slovak shows only the Czech table, en-US shows only the English one,
                // and any other language leaves both visible.
                if (sUL == "cs-CZ" || sUL == "sk-SK")
                    TableEN.Visible = false;
                if (sUL == "en-US")
                    TableCZ.Visible = false;
            }

            // Optionally open a popup window with another page or action
            int nPopup = GLOBAL.GetObjectInt(ConfigurationManager.AppSettings["Popup"]);
            // The popup is opened only when the Popup setting is above zero and PopupUrl is not
            // empty.
            if (nPopup > 0)
            {
                string sUrl = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["PopupUrl"]);
                if (sUrl.Length > 0)
                {
                    string sSettings = GLOBAL.GetObjectString(ConfigurationManager.AppSettings["PopupSettings"]);
                    // Both settings are placed as they stand inside the window.open call.
                    Response.Write("<script type='text/javascript'>window.open('" + sUrl + "', 'mywindow','" + sSettings + "');</script>");
                }
            }
        }
    }
}

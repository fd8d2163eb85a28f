/*
 * Lists the licenses shared with one computer or one user. On the first load the page reads
 * ComputerID and UserID from the query string and sets the title and name labels. It then builds
 * one SQL text that joins product licenses and macro-pack licenses, and hands that text to
 * ObjectDataSource1 as the "sQuery" select parameter. GridView1's row handler then gives every
 * header cell the same tooltip.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Transactions;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
using System.Xml.Xsl;






public class LicenseShare : BasePage {

    protected System.Web.UI.WebControls.Label LabelTitle;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected System.Web.UI.WebControls.GridView GridView1;

    protected void Page_Load(object sender, EventArgs e) {
        // The parameter is added only on the first request, so a postback never adds a second
        // "sQuery" entry to SelectParameters.
        if(!IsPostBack)
        {
            Int32 iUserID = GLOBAL.GetObjectInt(Request.QueryString["UserID"]);
            Int32 iComputerID = GLOBAL.GetObjectInt(Request.QueryString["ComputerID"]);
            // Product IDs and names are aliased ID1 and NAME1 so that this select lines up column
            // by column with the macro-pack select it is joined with by UNION below.
            String sQuery1 = "select PRODUCT_ID as ID1, PRODUCT_NAME + ' ' + PRODUCT_VERSION as NAME1, LICENSE_INSTALLKEY, LICENSE_CATEGORY from TLicenseShare " +
                            "inner join TLicense on LICENSE_ID = LICENSESHARE_LICENSE_ID inner join vProduct on PRODUCT_ID = LICENSE_PRODUCT_ID";
            // Computer wins over user: with ComputerID=5 and UserID=3 the filter is
            // LICENSESHARE_COMPUTER_ID = 5 and the user ID is ignored.
            if(iComputerID > 0)
            {
                LabelTitle.Text = Resources.Resource.LicenseShareComputer;
                Label1.Text = HttpUtility.HtmlEncode(GLOBAL.SqlGetString("select COMPUTER_NAME from TComputer where COMPUTER_ID = " + iComputerID.ToString()));
                sQuery1 += " where LICENSESHARE_COMPUTER_ID = " + iComputerID.ToString();
            }
            else if(iUserID > 0)
            {
                LabelTitle.Text = Resources.Resource.LicenseShareUser;
                Label1.Text = HttpUtility.HtmlEncode(GLOBAL.SqlGetString("select USER_NAME + ' ' + USER_SURNAME from TUser where USER_ID = " + iUserID.ToString()));
                sQuery1 += " where LICENSESHARE_USER_ID = " + iUserID.ToString();
            }
            else 
            {
                // Neither ID is positive here (missing, zero or negative), so the labels keep
                // their declared text and the query filters on user -1.
                sQuery1 += " where LICENSESHARE_USER_ID = -1";
            }
            // The same branch order is repeated here, so both halves of the union always filter on
            // the same owner.
            String sQuery2 = "select MACROPACK_ID as ID1, MACROPACK_NAME as NAME1, LICENSE_INSTALLKEY, LICENSE_CATEGORY from TLicenseShare " +
                            "inner join TLicense on LICENSE_ID = LICENSESHARE_LICENSE_ID inner join vMacroPack on MACROPACK_ID = LICENSE_MACROPACK_ID";
            if (iComputerID > 0)
            {
                LabelTitle.Text = Resources.Resource.LicenseShareComputer;
                Label1.Text = HttpUtility.HtmlEncode(GLOBAL.SqlGetString("select COMPUTER_NAME from TComputer where COMPUTER_ID = " + iComputerID.ToString()));
                sQuery2 += " where LICENSESHARE_COMPUTER_ID = " + iComputerID.ToString();
            }
            else if (iUserID > 0)
            {
                LabelTitle.Text = Resources.Resource.LicenseShareUser;
                Label1.Text = HttpUtility.HtmlEncode(GLOBAL.SqlGetString("select USER_NAME + ' ' + USER_SURNAME from TUser where USER_ID = " + iUserID.ToString()));
                sQuery2 += " where LICENSESHARE_USER_ID = " + iUserID.ToString();
            }
            else
            {
                sQuery2 += " where LICENSESHARE_USER_ID = -1";
            }
            // UNION, unlike UNION ALL, drops rows that are identical across or within the two
            // halves.
            String sQuery = sQuery1 + " UNION " + sQuery2;
            ObjectDataSource1.SelectParameters.Add("sQuery", sQuery);
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // The loop runs over GridView1.Columns.Count and indexes header cells by that count.
            for (int iIndex = 0; iIndex < GridView1.Columns.Count; iIndex++)
            {
                e.Row.Cells[iIndex].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
            }
        }
    }
}

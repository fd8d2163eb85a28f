/*
 * Code-behind for an ASP.NET user control that exposes four markup elements and typed access to
 * the request's profile and application object; page load does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;


public class Info1EN : System.Web.UI.UserControl
{
    /// <summary>
    /// Bound by the page parser to markup elements whose runat="server" id matches each field name.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlGenericControl InfoLegalize;
    protected System.Web.UI.HtmlControls.HtmlGenericControl InfoLegalize2;
    protected System.Web.UI.HtmlControls.HtmlGenericControl InfoUninstallProduct;
    protected System.Web.UI.HtmlControls.HtmlGenericControl InfoComputer;

    /// <summary>
    /// The cast throws InvalidCastException if the context's profile is another type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    /// <summary>
    /// Casts to the site's generated global_asax class.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}

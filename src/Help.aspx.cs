/*
 * Backs a page whose load handler does nothing; it asks for session state and re-exposes the
 * request's profile and application instance as stronger types by casting.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Profile;

public partial class Help : BasePage, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
    /// </summary>
    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
}

/// <summary>
/// Shows one of two notice sections on the page, picked by the Type query-string value when the
/// page loads.
/// </summary>
public class NoAccess : BasePage, global::System.Web.SessionState.IRequiresSessionState {

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl type0;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl type1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, global::System.EventArgs e) {
        int type = GLOBAL.GetObjectInt(this.Request.QueryString["Type"]);
        // Only 0 and 1 are matched, and any other number leaves both sections' visibility
        // unchanged.
        if (type == 0) {
            this.type0.Visible = true;
        }
        if (type == 1) {
            this.type1.Visible = true;
        }
    }
}

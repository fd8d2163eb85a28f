/// <summary>
/// The controls that the compiled page ASP.products_aspx builds and assigns.
/// </summary>
public partial class Products : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Label LabelTitle;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Title2;
    protected global::System.Web.UI.WebControls.Label Title3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Titles;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button Button_Export;
    protected global::System.Web.UI.WebControls.Button Button_Print;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl buttons;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink_Back;
    protected global::System.Web.UI.WebControls.HiddenField hiddenSum1;
    protected global::System.Web.UI.WebControls.HiddenField hiddenSum2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl elnovo_bottom;
}

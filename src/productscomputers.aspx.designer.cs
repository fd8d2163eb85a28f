/// <summary>
/// The controls of web/ProductsComputers.aspx, whose markup inherits this class.
/// </summary>
public partial class ProductsComputers
{
    protected global::System.Web.UI.WebControls.Label LabelTitle;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button Button_Export;
    protected global::System.Web.UI.WebControls.Button Button_Print;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink_Back;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl elnovo_bottom;
}

/// <summary>
/// The controls of Legalization.aspx that the code uses.
/// </summary>
public partial class Legalization
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.DropDownList OJ1;
    protected global::System.Web.UI.WebControls.TextBox OSC1;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
}

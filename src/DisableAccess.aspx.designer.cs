/// <summary>
/// The controls of DisableAccess.aspx that the code uses.
/// </summary>
public partial class DisableAccess
{
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
}

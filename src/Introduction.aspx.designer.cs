/// <summary>
/// The controls of Introduction.aspx that the code uses.
/// </summary>
public partial class Introduction
{
    protected global::System.Web.UI.HtmlControls.HtmlTable TableCZ;
    protected global::System.Web.UI.HtmlControls.HtmlTable TableEN;
}

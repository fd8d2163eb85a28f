/// <summary>
/// The controls that the compiled page ASP.delegationall_aspx builds and assigns.
/// </summary>
public partial class DelegationAll : System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.UI.WebControls.Label LabelError;
    protected global::System.Web.UI.WebControls.Label LabelTitle;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button Button_Remove;
    protected global::System.Web.UI.WebControls.Button Button_Export;
    protected global::System.Web.UI.WebControls.Label LabelUser1;
    protected global::System.Web.UI.WebControls.TextBox Lookup1;
    protected global::System.Web.UI.WebControls.Button Button_LookupUser1;
    protected global::System.Web.UI.WebControls.DropDownList ResultsList1;
    protected global::System.Web.UI.WebControls.Label LabelUser0;
    protected global::System.Web.UI.WebControls.TextBox Lookup0;
    protected global::System.Web.UI.WebControls.Button Button_LookupUser0;
    protected global::System.Web.UI.WebControls.DropDownList ResultsList0;
    protected global::System.Web.UI.WebControls.Button Button_Add;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Calendar CalendarFrom;
    protected global::System.Web.UI.WebControls.Calendar CalendarTo;
}

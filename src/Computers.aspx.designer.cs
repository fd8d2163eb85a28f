/// <summary>
/// The controls that the compiled page ASP.computers_aspx builds and assigns.
/// </summary>
public partial class Computers : System.Web.SessionState.IRequiresSessionState
{
    protected global::ASP.info1sk_ascx Info1SK;
    protected global::ASP.info1en_ascx Info1EN;
    protected global::System.Web.UI.WebControls.Label LabelTitle;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Title2;
    protected global::System.Web.UI.WebControls.Label Title3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl Titles;
    protected global::System.Web.UI.WebControls.Label LabelRequester;
    protected global::System.Web.UI.WebControls.Label LabelCurrentUserFullname;
    protected global::System.Web.UI.WebControls.TextBox CurrentUserFullname;
    protected global::System.Web.UI.WebControls.Label LabelNumber;
    protected global::System.Web.UI.WebControls.TextBox Number;
    protected global::System.Web.UI.WebControls.Label LabelEmail;
    protected global::System.Web.UI.WebControls.TextBox Email;
    protected global::System.Web.UI.WebControls.Label LabelProfession;
    protected global::System.Web.UI.WebControls.TextBox Profession;
    protected global::System.Web.UI.WebControls.Label LabelDepartment;
    protected global::System.Web.UI.WebControls.TextBox Department;
    protected global::System.Web.UI.WebControls.Label LabelUserItem3;
    protected global::System.Web.UI.WebControls.TextBox UserItem3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl requester_info;
    protected global::System.Web.UI.WebControls.Label LabelProduct0;
    protected global::System.Web.UI.WebControls.Label LabelProduct;
    protected global::System.Web.UI.WebControls.TextBox Product;
    protected global::System.Web.UI.WebControls.Label LabelPublisher;
    protected global::System.Web.UI.WebControls.TextBox Publisher;
    protected global::System.Web.UI.WebControls.Label LabelCategory;
    protected global::System.Web.UI.WebControls.TextBox Category;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl product_info;
    protected global::System.Web.UI.WebControls.Label TitleSubmitter;
    protected global::System.Web.UI.WebControls.Label LabelSubmitter;
    protected global::System.Web.UI.WebControls.TextBox Submitter;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl submitter_info;
    protected global::System.Web.UI.WebControls.Label LabelInformation;
    protected global::System.Web.UI.WebControls.Label LabelTitle2;
    protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button Button_Export;
    protected global::System.Web.UI.WebControls.Button Button_Print;
    protected global::System.Web.UI.WebControls.Button Button_Send;
    protected global::System.Web.UI.WebControls.Button Button_Uninstall;
    protected global::System.Web.UI.WebControls.Label LabelToEmail;
    protected global::System.Web.UI.WebControls.DropDownList ToEmailList;
    protected global::System.Web.UI.WebControls.Button Button_Legalize;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl buttons;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink_Back;
    protected global::System.Web.UI.WebControls.HiddenField hiddenChkCount;
    protected global::System.Web.UI.WebControls.HiddenField hiddenSum1;
    protected global::System.Web.UI.WebControls.HiddenField hiddenSum2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl elnovo_bottom;
}

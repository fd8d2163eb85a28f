/*
 * Builds the server control tree of the Computers page. The page lists computers in a 21-column
 * grid fed by an ObjectDataSource that calls GLOBAL.GetList, with hidden requester, product and
 * submitter panels before the grid and a row of action buttons after it. Setup runs from the
 * constructor through FrameworkInitialize to __BuildControlTree, and then to
 * __BuildControlContent1 when the master page fills ContentPlaceHolder1; that method calls a
 * builder per control and hands rendering to __RenderContent1. Builders store controls in fields
 * inherited from Computers and wire events to handlers there, so base-class code can toggle panels
 * and buttons. Grid cells are filled per row by DataBinding handlers that read fields of the row's
 * data item, one of them also reading the page's ViewState["Type"].
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Globalization;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Adapters;
    
    
    /// <summary>
    /// The class extends Computers and restates IHttpHandler. Because it is not partial, every
    /// control field it assigns (LabelTitle, GridView1, Titles and so on) must come from Computers
    /// or a class above it. The same holds for every handler and helper it calls without a type
    /// prefix, such as GridView1_RowDataBound, Button_Export_Click, IsComputerScanned,
    /// GetYesNoFromID and IsReasonEnabled.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class computers_aspx : Computers, IHttpHandler {
        
        /// <summary>
        /// Creates the Info1SK user control and stores it in the inherited Info1SK field first, so
        /// base-class code reaches the same instance that joins the tree.
        /// InitializeAsUserControl(Page) runs the user control's own initialization against this
        /// page before the ID is assigned. The ID then decides how FindControl and client IDs name
        /// it.
        /// </summary>
        private ASP.info1sk_ascx @__BuildControlInfo1SK() {
            ASP.info1sk_ascx @__ctrl;
            @__ctrl = new ASP.info1sk_ascx();
            Info1SK = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "Info1SK";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Info1EN the same way as Info1SK. Both are always added to the content area, but
        /// __RenderContent1 writes them only under one value of GLOBAL.m_nCustomer. Whether written
        /// or not, they still take part in the page lifecycle.
        /// </summary>
        private ASP.info1en_ascx @__BuildControlInfo1EN() {
            ASP.info1en_ascx @__ctrl;
            @__ctrl = new ASP.info1en_ascx();
            Info1EN = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "Info1EN";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label written inside the h3. SkinID is set before ApplyStyleSheetSkin
        /// because that call picks the skin by SkinID, and properties assigned after it override
        /// skin values. The text comes from the global resource class Resource, key Computers. A
        /// missing key makes GetGlobalResourceObject return null, which Convert.ToString turns into
        /// an empty string, so the heading is blank rather than an error.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelTitle = @__ctrl;
            // TemplateControl ties the label to this page for resource and relative path
            // resolution. Builders that skip this line use the TemplateControl of their parent
            // once added to the tree.
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelTitle";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Computers"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a full-width red label that starts hidden with the placeholder text Label, so
        /// nothing shows until other code sets Visible and Text. EnableTheming = false stops the
        /// Basic page theme, which is applied later in the lifecycle and would override these
        /// settings, from reskinning it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Label1";
            @__ctrl.EnableTheming = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "Label";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Title2 with the TitleLabel skin and Visible = true. It still renders nothing
        /// while its parent Titles div is hidden, so showing it needs Titles.Visible set as well.
        /// No TemplateControl is set here; it takes the one of Titles.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlTitle2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Title2 = @__ctrl;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "Title2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as Title2, for the second label inside the Titles div. It has no text of its own,
        /// so other code must supply it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlTitle3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Title3 = @__ctrl;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Visible = true;
            @__ctrl.ID = "Title3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden Titles div. AddParsedSubObject appends children in call order, so its
        /// Controls hold literal, Title2, literal, Title3, literal at indexes 0 to 4. Code reaching
        /// the labels by index depends on this order, while the Title2 and Title3 fields do not.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlTitles() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            Titles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Titles";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlTitle2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlTitle3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label of the requester table, with text from resource key Requester. It sets no
        /// SkinID, so ApplyStyleSheetSkin can apply only a default Label skin, if one exists.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelRequester() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelRequester = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelRequester";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Requester"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the requester name row, from key NameAndSurname. The same key captions the
        /// submitter row, so changing that resource changes both tables. RightLabel is the skin
        /// shared by the caption cells of all three panels.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelCurrentUserFullname() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelCurrentUserFullname = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelCurrentUserFullname";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "NameAndSurname"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name text box of the requester table. It starts empty and gets a value only from other
        /// code or from the posted form, since a TextBox restores posted text on postback.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlCurrentUserFullname() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            CurrentUserFullname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "CurrentUserFullname";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the requester number row, from key UserNumber, which also heads the grid's
        /// user-number column.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelNumber() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelNumber = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelNumber";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "UserNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Number text box, paired with LabelNumber in the second requester row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Number = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the email row, from key Email. The same key gives LabelToEmail its text and
        /// ToEmailList its tooltip.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelEmail = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelEmail";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Email"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Email text box of the third requester row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Email = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the profession row, from key Profession, which is also the header key of the
        /// grid's profession column.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelProfession() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelProfession = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelProfession";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Profession"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Profession text box of the fourth requester row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlProfession() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Profession = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Profession";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the department row, from key Department.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelDepartment = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelDepartment";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Department"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department text box of the fifth requester row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlDepartment() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Department = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Department";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the sixth requester row. It has no Text and starts hidden, as does its text
        /// box UserItem3. The row therefore shows only empty table cells until code sets both.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelUserItem3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelUserItem3 = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelUserItem3";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box of the sixth row, hidden at build time. While Visible is false it renders no
        /// input element, so the browser posts no value for it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlUserItem3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            UserItem3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "UserItem3";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden requester_info div: a table whose header cell holds LabelRequester,
        /// then six rows, each pairing a caption with a text box (name, number, email, profession,
        /// department and the extra UserItem3 row). The div's Controls alternate literal and
        /// control, so the 13 labels and boxes sit at odd indexes 1 to 25, with the closing literal
        /// at 26.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlrequester_info() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            requester_info = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "requester_info";
            // While the div is hidden, none of its 13 child controls render, whatever their own
            // Visible values.
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table markup is split across literals around each control. This one opens the
            // table, its first row and the header cell; the next closes them after LabelRequester.
            // Editing the layout means editing these literals in step with the controls they wrap.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <table cellspacing=1>\r\n    <tr>\r\n      <th align=left colspan=2>"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabelRequester();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n    </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabelCurrentUserFullname();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlCurrentUserFullname();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabelNumber();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlNumber();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabelEmail();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlEmail();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControlLabelProfession();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControlProfession();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControlLabelDepartment();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControlDepartment();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControlLabelUserItem3();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControlUserItem3();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  </table>\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header of the product table, from key Product. It sets no SkinID, unlike the captions
        /// below it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelProduct0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelProduct0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelProduct0";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Product"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the product name row. It uses the general key Name, not Product, which heads
        /// the table.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelProduct() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelProduct = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelProduct";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Name"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Product name text box, the first data row of the product table.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlProduct() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Product = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Product";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the publisher row, from key Publisher.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelPublisher() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelPublisher = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelPublisher";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Publisher"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Publisher text box of the second product row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlPublisher() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Publisher = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Publisher";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the category row, from key Category.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelCategory = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelCategory";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Category"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category text box of the third product row.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Category = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden product_info div: a header cell with LabelProduct0, then three caption
        /// and text box rows for product, publisher and category. As in the requester panel, the
        /// controls sit at odd indexes, here 1 to 13, between the literals carrying the table
        /// markup.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlproduct_info() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            product_info = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "product_info";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <table cellspacing=1>\r\n  <tr>\r\n    <th align=left colspan=2>\r\n      "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabelProduct0();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </th>\r\n  </tr>\r\n    <tr>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabelProduct();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlProduct();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n    </tr>\r\n    <tr>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabelPublisher();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlPublisher();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n    </tr>\r\n    <tr>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControlLabelCategory();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td class=\"TABLECELL\">\r\n        "));
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControlCategory();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n    </tr>\r\n  </table>\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header of the submitter table, from key Submitter.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlTitleSubmitter() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            TitleSubmitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "TitleSubmitter";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Submitter"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the single submitter row. Its key NameAndSurname is the same one used for the
        /// requester name caption.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelSubmitter() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelSubmitter = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelSubmitter";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "NameAndSurname"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submitter text box. The Submitter field lets base-class code fill it or read it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControlSubmitter() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            Submitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Submitter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden submitter_info div with one header cell and one caption and text box
        /// row. Its children are literal, TitleSubmitter, literal, LabelSubmitter, literal,
        /// Submitter, literal, at indexes 0 to 6.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlsubmitter_info() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            submitter_info = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "submitter_info";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <table cellspacing=1>\r\n    <tr>\r\n      <th align=left colspan=2>"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlTitleSubmitter();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</th>\r\n    </tr>\r\n  <tr>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabelSubmitter();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n    <td class=\"TABLECELL\">\r\n    "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlSubmitter();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </td>\r\n  </tr>\r\n  </table>\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label placed after the three panels. It starts hidden with empty text, so both
        /// Visible and Text must be set before a message appears.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelInformation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelInformation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelInformation";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the h2 above the grid. It starts hidden with no text, so both must be set
        /// before a caption appears.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelTitle2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelTitle2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelTitle2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Data source behind GridView1, which finds it by the ID ObjectDataSource1. When the grid
        /// binds, ObjectDataSource looks up the type named GLOBAL and calls GetList. No select
        /// parameters, sort parameter or source-side paging are set, so it needs a GetList overload
        /// with no arguments. For an instance method it creates a GLOBAL object per select call;
        /// for a static one it calls the method directly.
        /// </summary>
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlObjectDataSource1() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            ObjectDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSource1";
            @__ctrl.SelectMethod = "GetList";
            @__ctrl.TypeName = "GLOBAL";
            return @__ctrl;
        }

        /// <summary>
        /// Per-row selection check box of the first column. Each row gets its own instance with ID
        /// chkSelect. Because the GridViewRow is a naming container, the ID stays unique per row,
        /// and code can fetch the box with the row's FindControl.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control5() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "chkSelect";
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control5);
            return @__ctrl;
        }
        /// <summary>
        /// Runs for each data row as it binds. The BindingContainer of a template control is its
        /// GridViewRow, which implements IDataItemContainer, so DataItem is that row's record.
        /// DataBinder.Eval reads UNINSTALLATION_DATE by name and throws if the record has no such
        /// field. The box is hidden exactly when GLOBAL.IsDbNull returns true for that value.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox Target = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Visible = !global::GLOBAL.IsDbNull(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_DATE"));
        }

        /// <summary>
        /// Installation icon of each row, shown or hidden by the handler below. ImageUrl is
        /// relative, so it resolves against the folder of ~/Computers.aspx; a page at the
        /// application root gives ~/Images/Installation.bmp. The tooltip comes from key
        /// ToolTip_ImgLegalize.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControl__control6() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Image_Legalize";
            @__ctrl.ImageUrl = "Images/Installation.bmp";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "ToolTip_ImgLegalize"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control6);
            return @__ctrl;
        }
        /// <summary>
        /// Visible is exactly GLOBAL.IsLegalization(UNINSTALLATION_TYPE). The uninstall icon tests
        /// GLOBAL.IsUninstallation on the same field, so a row shows one, both or neither icon
        /// depending only on what those two methods return.
        /// </summary>
        public void @__DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Visible = global::GLOBAL.IsLegalization(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE"));
        }

        /// <summary>
        /// Uninstallation icon of each row, with its tooltip from key ToolTip_ImgUninstall. Its
        /// relative path resolves the same way as the installation icon's.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControl__control7() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Image_Uninstall";
            @__ctrl.ImageUrl = "Images/Uninstallation.bmp";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "ToolTip_ImgUninstall"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control7);
            return @__ctrl;
        }
        /// <summary>
        /// Shows the icon only when GLOBAL.IsUninstallation returns true for the row's
        /// UNINSTALLATION_TYPE. If that field is missing, DataBinder.Eval throws during binding.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image Target = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Visible = global::GLOBAL.IsUninstallation(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE"));
        }
        
        /// <summary>
        /// Fills one cell of the first column for each data row. Its children are whitespace,
        /// chkSelect, whitespace, Image_Legalize, whitespace, Image_Uninstall, whitespace. In the
        /// cell's Controls the check box is therefore index 1 and the icons are 3 and 5;
        /// FindControl by ID works regardless of these positions.
        /// </summary>
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Header check box of the first column. It has no AutoPostBack and no CheckedChanged
        /// handler here, so toggling it alone sends nothing to the server; its state reaches the
        /// server only with the next postback.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control9() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "chkSelectAll";
            return @__ctrl;
        }

        /// <summary>
        /// Header template of the first column. The check box is its only child, at index 0, with
        /// no whitespace literals around it.
        /// </summary>
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// First grid column. CompiledBindableTemplateBuilder gets null for its extract method, so
        /// the item template binds one way only and no values are pulled back from the row's
        /// controls. The header uses a plain CompiledTemplateBuilder, as the header row has no data
        /// item. With no SortExpression the header never becomes a sort link, and the set
        /// HeaderTemplate replaces the empty HeaderText.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control3() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control4), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control8));
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the RadioLegUninst items in order: index 0 has value 0 and index 1 has value 2.
        /// SelectedValue returns these strings, so code reading the choice compares against 0 and 2
        /// as strings, not against the texts, which change with the culture.
        /// </summary>
        private void @__BuildControl__control13(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// First radio item: value 0, with text from key Uninst in the current culture.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Uninst"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Second radio item: value 2, with text from key Leg.
        /// </summary>
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Leg"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Per-row radio list in the second column, laid out horizontally on a transparent
        /// background and hidden until code shows it. Its items are added before the control joins
        /// the row, so they exist when view state and posted selections are applied on postback.
        /// </summary>
        private System.Web.UI.WebControls.RadioButtonList @__BuildControl__control12() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "RadioLegUninst";
            @__ctrl.BackColor = System.Drawing.Color.Transparent;
            @__ctrl.Visible = false;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Item template of the second column: whitespace, RadioLegUninst at index 1, whitespace.
        /// The list is not bound to the row; nothing here reads the row's fields.
        /// </summary>
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.RadioButtonList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Header icon of the second column: the uninstallation image, with a 2pt side margin set
        /// through a raw style attribute. Unlike the row icons it has no DataBinding handler, so it
        /// stays visible unless other code hides it; the header row has no data item to test.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControl__control17() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Image_Uninstall";
            @__ctrl.Attributes.Add("style", "margin: 0pt 2pt;");
            @__ctrl.ImageUrl = "Images/Uninstallation.bmp";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "ToolTip_ImgUninstall"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Second header icon: the installation image with the same margin. Its ID Image_Legalize
        /// repeats the row icon's ID, which works because the header row and each data row are
        /// separate naming containers.
        /// </summary>
        private System.Web.UI.WebControls.Image @__BuildControl__control18() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Image_Legalize";
            @__ctrl.Attributes.Add("style", "margin: 0pt 2pt;");
            @__ctrl.ImageUrl = "Images/Installation.bmp";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "ToolTip_ImgLegalize"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Header template of the second column: the uninstall icon at index 1 and the install icon
        /// at index 3, the reverse of their order in the first column's rows.
        /// </summary>
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Second grid column: one radio list per row, under a header of two icons. It has no
        /// SortExpression, so it is not sortable, and its empty HeaderText is unused because the
        /// header template replaces it.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control10() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control11), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control16));
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }


        /// <summary>
        /// Per-row link to the computer's detail page. Its text, target and weight are all set in
        /// the binding handler below.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control21(){
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ComputerPageLink";
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control21);
            return @__ctrl;
        }
        /// <summary>
        /// Sets three properties from the row. Font.Bold is whatever IsComputerScanned returns for
        /// COMPUTER_AUDITING. NavigateUrl joins COMPUTER_ID with the page's ViewState["Type"]: an
        /// ID of 42 with Type 5 gives Computer.aspx?ID=42&amp;Type=5, and with no Type stored the
        /// null concatenates as empty, giving Computer.aspx?ID=42&amp;Type=. Text is
        /// GLOBAL.GetFullOrNull(COMPUTER_NAME, 0). Because ViewState here is the page's, Type must
        /// be stored before the grid binds.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink Target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Font.Bold = IsComputerScanned(System.Web.UI.DataBinder.Eval(Container.DataItem, "COMPUTER_AUDITING"));
            Target.NavigateUrl = System.Convert.ToString("Computer.aspx?ID=" + System.Web.UI.DataBinder.Eval(Container.DataItem, "COMPUTER_ID") + "&Type=" + ViewState["Type"], System.Globalization.CultureInfo.CurrentCulture);
            Target.Text = System.Convert.ToString(GLOBAL.GetFullOrNull(System.Web.UI.DataBinder.Eval(Container.DataItem, "COMPUTER_NAME"), 0), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the name column. The link is the cell's only child, at index 0.
        /// </summary>
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Third grid column. Clicking its header raises Sorting with SortExpression COMPUTER_NAME,
        /// handled by GridView1_Sorting before the grid passes the sort to the data source. The
        /// header text comes from key ComputerName.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control19() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control20), null);
            @__ctrl.SortExpression = "COMPUTER_NAME";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "ComputerName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for the registration number. The (1, 1) arguments reserve one static
        /// string slot and one data-bound slot. No static string is set, so it renders just bound
        /// slot 0, filled by the handler, with no wrapping element.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control24() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control24);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_NUMBER into slot 0. Convert.ToString maps null and DBNull to an empty
        /// string, so a missing number renders as an empty cell rather than failing.
        /// </summary>
        public void @__DataBind__control24(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_NUMBER"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// The bound literal is the cell's only child. It has no ID, so FindControl cannot reach
        /// it.
        /// </summary>
        private void @__BuildControl__control23(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Fourth column, sortable on COMPUTER_NUMBER, with its header from key RegNumber.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control22() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control23), null);
            @__ctrl.SortExpression = "COMPUTER_NUMBER";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "RegNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// User label for each row. EnableTheming = false keeps the Basic theme's Label skin off
        /// it.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control27(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "User";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control27);
            return @__ctrl;
        }
        /// <summary>
        /// Copies USER1 into the label text; null or DBNull become an empty string.
        /// </summary>
        public void @__DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "USER1"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the user column: the label at index 0.
        /// </summary>
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Fifth column, sortable on USER1, with its header from key User.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control25() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control26), null);
            @__ctrl.SortExpression = "USER1";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "User"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the row's user number, with theming off like the other row labels.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control30(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "UserNumber";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control30);
            return @__ctrl;
        }
        /// <summary>
        /// Copies USER_NUMBER as text, formatted with the current culture when it is numeric; null
        /// or DBNull give an empty string.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "USER_NUMBER"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the user-number column: the label at index 0.
        /// </summary>
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control30();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Sixth column, sorted on USER_NUMBER. Its header uses key UserNumber, the same key as the
        /// requester number caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control29), null);
            @__ctrl.SortExpression = "USER_NUMBER";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "UserNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the user's profession in each row.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control33(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "UserProfession";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control33);
            return @__ctrl;
        }
        /// <summary>
        /// Copies USER_PROFESSION into the label; an empty value gives an empty label.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "USER_PROFESSION"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the profession column: the label at index 0.
        /// </summary>
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control33();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Seventh column, sorted on USER_PROFESSION, with its header from key Profession.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control32), null);
            @__ctrl.SortExpression = "USER_PROFESSION";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "Profession"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the row's group name.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control36(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "GroupName";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control36);
            return @__ctrl;
        }
        /// <summary>
        /// Copies GROUP_NAME into the label.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "GROUP_NAME"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the group column: the label at index 0.
        /// </summary>
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Eighth column, sorted on GROUP_NAME. Its header text comes from key OrgUnit, so the
        /// caption and the field name differ.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control34() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control35), null);
            @__ctrl.SortExpression = "GROUP_NAME";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "OrgUnit"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for the model, built the same way as the registration number literal.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control39() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control39);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_MODEL into the single bound slot.
        /// </summary>
        public void @__DataBind__control39(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_MODEL"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template of the model column: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Ninth column, sorted on COMPUTER_MODEL, with its header from key Model.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control37() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control38), null);
            @__ctrl.SortExpression = "COMPUTER_MODEL";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "Model"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the product number. Unlike most label columns, it sits between two whitespace
        /// literals.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control42(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ProductNumber";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control42);
            return @__ctrl;
        }
        /// <summary>
        /// Copies COMPUTER_PRODUCTNUMBER into the label.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "COMPUTER_PRODUCTNUMBER"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the product-number column: whitespace, the label at index 1,
        /// whitespace. Index-based access therefore differs from the label-only columns.
        /// </summary>
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }

        /// <summary>
        /// Tenth column, sorted on COMPUTER_PRODUCTNUMBER, with its header from key ProductNumber.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control40() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control41), null);
            @__ctrl.SortExpression = "COMPUTER_PRODUCTNUMBER";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "ProductNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for COMPUTER_ITEM1.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control45() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control45);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_ITEM1 into the bound slot; null or DBNull give an empty cell.
        /// </summary>
        public void @__DataBind__control45(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_ITEM1"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Eleventh column, sorted on COMPUTER_ITEM1. HeaderText is empty, so the sort link in its
        /// header has no caption of its own; any caption must be set by other code.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control44), null);
            @__ctrl.SortExpression = "COMPUTER_ITEM1";
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for COMPUTER_ITEM2.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control48() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control48);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_ITEM2 into the bound slot.
        /// </summary>
        public void @__DataBind__control48(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_ITEM2"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control48();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Twelfth column, sorted on COMPUTER_ITEM2, also with an empty header caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control46() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control47), null);
            @__ctrl.SortExpression = "COMPUTER_ITEM2";
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for COMPUTER_NOTE.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control51() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control51);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_NOTE into the bound slot.
        /// </summary>
        public void @__DataBind__control51(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_NOTE"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Thirteenth column, sorted on COMPUTER_NOTE. Its caption comes from key PcLocation, so
        /// the header and the field name differ.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control50), null);
            @__ctrl.SortExpression = "COMPUTER_NOTE";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "PcLocation"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for COMPUTER_ITEM3.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control54() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control54);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_ITEM3 into the bound slot.
        /// </summary>
        public void @__DataBind__control54(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_ITEM3"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Fourteenth column, sorted on COMPUTER_ITEM3, with an empty caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control52() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control53), null);
            @__ctrl.SortExpression = "COMPUTER_ITEM3";
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for COMPUTER_ITEM4.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control57() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control57);
            return @__ctrl;
        }
        /// <summary>
        /// Writes COMPUTER_ITEM4 into the bound slot.
        /// </summary>
        public void @__DataBind__control57(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "COMPUTER_ITEM4"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Fifteenth column, sorted on COMPUTER_ITEM4, with an empty caption. HeaderText is set
        /// before SortExpression here; the order of these two assignments makes no difference.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control55() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control56), null);
            @__ctrl.HeaderText = "";
            @__ctrl.SortExpression = "COMPUTER_ITEM4";
            return @__ctrl;
        }

        /// <summary>
        /// Bound literal for the scan date.
        /// </summary>
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control60() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBind__control60);
            return @__ctrl;
        }
        /// <summary>
        /// Writes SCAN_DATE through Convert.ToString with CurrentCulture. A DateTime value
        /// therefore uses that culture's default date and time pattern, and the same row reads
        /// differently under different cultures. DBNull gives an empty cell.
        /// </summary>
        public void @__DataBind__control60(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer BindingContainer;
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            BindingContainer = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(BindingContainer.DataItem, "SCAN_DATE"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Item template: the literal at index 0.
        /// </summary>
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Sixteenth column, sorted on SCAN_DATE, with its header from key ScanDate.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control59), null);
            @__ctrl.SortExpression = "SCAN_DATE";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "ScanDate"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the licensed state of each row.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control63(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelLicense";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control63);
            return @__ctrl;
        }
        /// <summary>
        /// The text is the result of GetYesNoFromID for LICENSED, converted to a string with the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(GetYesNoFromID(System.Web.UI.DataBinder.Eval(Container.DataItem, "LICENSED")), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the licensed column: the label at index 0.
        /// </summary>
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control63();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// Seventeenth column, sorted on LICENSED, with its header from key Licensed.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control62), null);
            @__ctrl.SortExpression = "LICENSED";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "Licensed"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Multiline note box for each row, 200 by 50 pixels. Theming is off, so the Basic theme
        /// does not resize or restyle it.
        /// </summary>
        private System.Web.UI.WebControls.TextBox @__BuildControl__control66() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Note";
            @__ctrl.EnableTheming = false;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(50);
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control66);
            return @__ctrl;
        }
        /// <summary>
        /// Reads UNINSTALLATION_NOTE three times: IsReasonEnabled decides Enabled,
        /// GLOBAL.GetNoteVisibleClass gives the class attribute, and the raw value becomes the
        /// text. Attributes.Add stores into a case-insensitive StateBag and replaces any earlier
        /// value under the same key, so rebinding does not stack classes. Browsers do not submit
        /// disabled fields, so a disabled box sends no edited note back.
        /// </summary>
        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox Target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Enabled = IsReasonEnabled(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_NOTE"));
            Target.Attributes.Add("Class", System.Convert.ToString(GLOBAL.GetNoteVisibleClass(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_NOTE")), System.Globalization.CultureInfo.CurrentCulture));
            Target.Text = System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_NOTE"), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the reason column: whitespace, the Note box at index 1, whitespace.
        /// </summary>
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Eighteenth column, with its caption from key Reason. Without a SortExpression it is not
        /// sortable.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control64() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control65), null);
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "Reason"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the ALLOWED state of each row.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control69(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "ALLOWED";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control69);
            return @__ctrl;
        }
        /// <summary>
        /// The text is GLOBAL.GetObjectInt applied to ALLOWED, then converted to a string with the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(GLOBAL.GetObjectInt(System.Web.UI.DataBinder.Eval(Container.DataItem, "ALLOWED")), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template of the state column: whitespace, the label at index 1, whitespace.
        /// </summary>
        private void @__BuildControl__control68(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }

        /// <summary>
        /// Nineteenth column, sorted on ALLOWED, with its caption from key State.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control67() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control68), null);
            @__ctrl.SortExpression = "ALLOWED";
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "State"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for the last change of each row. FindControl must use its ID exactly as written
        /// here.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control72(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Uninstallaltion";
            @__ctrl.EnableTheming = false;
            @__ctrl.Visible = true;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control72);
            return @__ctrl;
        }
        /// <summary>
        /// Builds the text from three fields, UNINSTALLATION_DATE, UNINSTALLATION_USER and
        /// UNINSTALLATION_TYPE, through GLOBAL.GetUninstallationText. It sets the class attribute
        /// from GLOBAL.GetVisibleClass(0, UNINSTALLATION_TYPE), replacing any earlier value when
        /// the row is bound again.
        /// </summary>
        public void @__DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(GLOBAL.GetUninstallationText(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_DATE"), System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_USER"), System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE")), System.Globalization.CultureInfo.CurrentCulture);
            Target.Attributes.Add("Class", System.Convert.ToString(GLOBAL.GetVisibleClass(0, System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE")), System.Globalization.CultureInfo.CurrentCulture));
        }


        /// <summary>
        /// Item template of the last-change column: the label at index 1, between whitespace
        /// literals.
        /// </summary>
        private void @__BuildControl__control71(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }

        /// <summary>
        /// Twentieth column, with its caption from key LastChanged. It has no SortExpression, so it
        /// is not sortable.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control70() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control71), null);
            @__ctrl.HeaderText = System.Convert.ToString(GetGlobalResourceObject("Resource", "LastChanged"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }


        /// <summary>
        /// Label for PRODUCT_LICENSING in each row.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControl__control75(){
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "PRODUCT_LICENSING";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(@__DataBinding__control75);
            return @__ctrl;
        }
        /// <summary>
        /// Converts PRODUCT_LICENSING with Convert.ToInt32 before turning it into text. Convert
        /// rounds halves to even, so a decimal 2.5 becomes 2 and 3.5 becomes 4; the string 7
        /// becomes 7, and null gives 0. A DBNull value throws InvalidCastException and a
        /// non-numeric string throws FormatException, and either exception propagates out of the
        /// grid's binding.
        /// </summary>
        public void @__DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label Target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(Target.BindingContainer));
            Target.Text = System.Convert.ToString(System.Convert.ToInt32(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT_LICENSING")), System.Globalization.CultureInfo.CurrentCulture);
        }


        /// <summary>
        /// Item template: whitespace, the label at index 1, whitespace.
        /// </summary>
        private void @__BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }

        /// <summary>
        /// Last column, sortable on PRODUCT_LICENSING, with an empty caption.
        /// </summary>
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control73() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControl__control74), null);
            @__ctrl.HeaderText = "";
            @__ctrl.SortExpression = "PRODUCT_LICENSING";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the 21 columns in display order, which is also the index order of GridView1.Columns
        /// and of each row's Cells: 0 check box and icons, 1 radio list, 2 computer name, 3
        /// registration number, 4 user, 5 user number, 6 profession, 7 group, 8 model, 9 product
        /// number, 10 and 11 COMPUTER_ITEM1 and COMPUTER_ITEM2, 12 note, 13 and 14 COMPUTER_ITEM3
        /// and COMPUTER_ITEM4, 15 scan date, 16 licensed, 17 reason, 18 ALLOWED, 19 last change, 20
        /// PRODUCT_LICENSING. Inserting a column shifts every later index.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.TemplateField @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.TemplateField @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.TemplateField @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.TemplateField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.TemplateField @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.TemplateField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.TemplateField @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.TemplateField @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.TemplateField @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.TemplateField @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.TemplateField @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.TemplateField @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl22);
        }

        /// <summary>
        /// Builds GridView1 and wires it to the inherited handlers. ApplyStyleSheetSkin is called
        /// first, so every property set after it wins over the skin. The columns are added and the
        /// events hooked here, before any binding, so the first data bind already sees all 21
        /// fields and all three handlers.
        /// </summary>
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            // With automatic columns off, only the 21 fields from __BuildControl__control2 appear,
            // whatever other fields GetList returns.
            @__ctrl.AutoGenerateColumns = false;
            // DataKeyNames makes the grid keep each row's COMPUTER_ID, readable as
            // GridView1.DataKeys[i].Value for row i, even on a postback without rebinding.
            @__ctrl.DataKeyNames = new string[] {
                    "COMPUTER_ID"};
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            // Sorting turns headers that have a SortExpression into sort links; columns without
            // one keep plain headers.
            @__ctrl.AllowSorting = true;
            // Binding by DataSourceID lets the grid bind itself when needed. By default this
            // happens during PreRender if nothing bound it earlier, and the grid rebinds after
            // sorting or paging.
            @__ctrl.DataSourceID = "ObjectDataSource1";
            // Paging is on, but each page holds up to 10000 rows. For example, 25000 rows split
            // into pages of 10000, 10000 and 5000, while a list of 10000 rows or fewer fits on one
            // page.
            @__ctrl.PageSize = 10000;
            @__BuildControl__control2(@__ctrl.Columns);
            // RowCreated runs each time rows are built, including on postback when they are
            // recreated from view state without data. RowDataBound runs only during binding, when
            // DataItem is set, so only RowDataBound can rely on row data.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowCreated);
            // Sorting is raised when a header sort link is clicked, before the grid passes the
            // expression to the data source. GridView1_Sorting can cancel the sort or change the
            // expression through the event arguments.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.GridView1_Sorting);
            return @__ctrl;
        }

        /// <summary>
        /// Export button; a click runs Button_Export_Click on the base class. The text comes from
        /// key Export and the tooltip from ExportToExcel.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_Export() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            Button_Export = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Button_Export";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Export"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "ExportToExcel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Button_Export_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Print button, visible at build time, with text from key Print and tooltip from
        /// Tooltip_Print.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_Print() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            Button_Print = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "Button_Print";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Print"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_Print"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Send button, hidden at build time. It can post back only once code shows it, and then it
        /// runs Button_Send_Click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_Send() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            Button_Send = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Visible = false;
            @__ctrl.ID = "Button_Send";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Send"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_Send"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Button_Send_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Uninstallation request button, hidden at build time; Button_Uninstall_Click handles its
        /// click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_Uninstall() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            Button_Uninstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Visible = false;
            @__ctrl.ID = "Button_Uninstall";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "RequestUninstallationTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Uninstallation"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Button_Uninstall_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Email caption beside ToEmailList, hidden at build time. It uses the RightLongLabel skin
        /// instead of RightLabel.
        /// </summary>
        private System.Web.UI.WebControls.Label @__BuildControlLabelToEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            LabelToEmail = @__ctrl;
            @__ctrl.SkinID = "RightLongLabel";
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "LabelToEmail";
            @__ctrl.Visible = false;
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Email"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden drop-down list of email targets. No items are added here, so the list is empty
        /// and its SelectedValue is an empty string until other code fills it.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList @__BuildControlToEmailList() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            ToEmailList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.EnableTheming = false;
            @__ctrl.ID = "ToEmailList";
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "Email"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Legalize request button, hidden at build time; Button_Legalize_Click handles its click.
        /// </summary>
        private System.Web.UI.WebControls.Button @__BuildControlButton_Legalize() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            Button_Legalize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.Visible = false;
            @__ctrl.ID = "Button_Legalize";
            @__ctrl.ToolTip = System.Convert.ToString(GetGlobalResourceObject("Resource", "RequestLegalizeTooltip"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Legalize"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Button_Legalize_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the button bar div, with align=left and class noprint set before its children.
        /// The children alternate whitespace and control: Button_Export 1, Button_Print 3,
        /// Button_Send 5, Button_Uninstall 7, LabelToEmail 9, ToEmailList 11, Button_Legalize 13.
        /// Five of these start hidden, so unless other code changes them, a render shows only
        /// Export and Print.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlbuttons() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            buttons = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "buttons";
            @__ctrl.Attributes.Add("align", "left");
            @__ctrl.Attributes.Add("class", "noprint");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlButton_Export();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.@__BuildControlButton_Print();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.@__BuildControlButton_Send();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlButton_Uninstall();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabelToEmail();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControlToEmailList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlButton_Legalize();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return @__ctrl;
        }

        /// <summary>
        /// Back link to ~/Default.aspx. The tilde is resolved against the application root when
        /// rendered, so an application mounted at /inv links to /inv/Default.aspx.
        /// </summary>
        private System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink_Back() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            HyperLink_Back = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "HyperLink_Back";
            @__ctrl.NavigateUrl = "~/Default.aspx";
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("Resource", "Back"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field posted with the form, starting at 0. Its Value is a string, so server code
        /// must parse it. After a postback it holds whatever the browser sent, not this initial
        /// value.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenChkCount() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            hiddenChkCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenChkCount";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Second hidden field. It is also 0 at build time and is posted back like hiddenChkCount.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenSum1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            hiddenSum1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum1";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Third hidden field, following the same rules as hiddenSum1.
        /// </summary>
        private System.Web.UI.WebControls.HiddenField @__BuildControlhiddenSum2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            hiddenSum2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum2";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Final div, holding only a line break; it is written last, just before the content div
        /// closes.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlelnovo_bottom() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            elnovo_bottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "elnovo_bottom";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />"));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the ContentPlaceHolder1 content when the master page instantiates this template,
        /// which happens before the Init stage. It adds the 18 top-level controls with no literals
        /// between them, because __RenderContent1 writes all the markup between them itself. Once
        /// this method returns, every control exists and its inherited field is set.
        /// </summary>
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabelTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlTitles();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlrequester_info();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlproduct_info();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControlsubmitter_info();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControlLabelInformation();
            @__parser.AddParsedSubObject(@__ctrl8);
            ASP.info1sk_ascx @__ctrl9;
            @__ctrl9 = this.@__BuildControlInfo1SK();
            @__parser.AddParsedSubObject(@__ctrl9);
            ASP.info1en_ascx @__ctrl10;
            @__ctrl10 = this.@__BuildControlInfo1EN();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControlLabelTitle2();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.ObjectDataSource @__ctrl12;
            @__ctrl12 = this.@__BuildControlObjectDataSource1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.GridView @__ctrl13;
            @__ctrl13 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14;
            @__ctrl14 = this.@__BuildControlbuttons();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.HyperLink @__ctrl15;
            @__ctrl15 = this.@__BuildControlHyperLink_Back();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControlhiddenChkCount();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.@__BuildControlhiddenSum1();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.HiddenField @__ctrl18;
            @__ctrl18 = this.@__BuildControlhiddenSum2();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl19;
            @__ctrl19 = this.@__BuildControlelnovo_bottom();
            @__parser.AddParsedSubObject(@__ctrl19);
            // The delegate is installed last, after all children exist. From then on the container
            // renders through __RenderContent1 instead of writing its Controls in sequence;
            // without this line, the div, h3, h2, spacer table and br markup would be missing.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        /// Writes the content area around the child controls. Each index refers to the position at
        /// which __BuildControlContent1 added that control: 0 is LabelTitle, 1 Label1, 2 Titles, 3
        /// requester_info, 4 product_info, 5 submitter_info, 6 LabelInformation, 7 Info1SK, 8
        /// Info1EN, 9 LabelTitle2, 10 ObjectDataSource1, 11 GridView1, 12 buttons, 13
        /// HyperLink_Back, 14 to 16 the three hidden fields, and 17 elnovo_bottom. If you insert,
        /// remove or reorder a child there, you must renumber every index here, or the wrong
        /// control will render in the wrong place.
        /// </summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<div id=content>\r\n  <h3>");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("</h3>\r\n  ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // An empty table, two pixels high and zero wide, is written between requester_info and
            // product_info, even when both panels are hidden.
            @__w.Write("\r\n\r\n  <table height=2px width=0></table>\r\n\r\n  ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n");
            // Controls 7 and 8 are written only when the static GLOBAL.m_nCustomer equals 3. For
            // any other value they remain in the tree, go through every lifecycle stage and keep
            // their view state, but add no markup. The line breaks outside this block are written
            // either way.
            if (global::GLOBAL.m_nCustomer == 3) {
                parameterContainer.Controls[7].RenderControl(@__w);
                @__w.Write("\r\n  ");
                parameterContainer.Controls[8].RenderControl(@__w);
                @__w.Write("\r\n");
            }
            // The h2 tags are written unconditionally, so while LabelTitle2 stays hidden the page
            // carries an empty h2 here.
            @__w.Write("\r\n\r\n  <h2>");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("</h2>\r\n  ");
            // ObjectDataSource1 writes no markup of its own, so this call adds nothing to the
            // output.
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n  <br />\r\n  ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n  <br />\r\n  ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n  ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n</div>\r\n");
        }

        /// <summary>
        /// Sets page-level options on the new instance and registers the content template.
        /// MasterPageFile and Theme must be in place before PreInit finishes, which holds because
        /// this runs from FrameworkInitialize.
        /// </summary>
        private global::ASP.computers_aspx @__BuildControlTree(global::ASP.computers_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Theme = "Basic";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture runs before any content control is built. Those controls read
            // resource strings and format values with CurrentCulture, and they are created later
            // when the master applies the template, so they see whatever culture this call sets.
            @__ctrl.InitializeCulture();
            // The placeholder name must match a ContentPlaceHolder ID in ~/MasterPage.master, or
            // the framework throws when it applies the master page. The template is only stored
            // here; __BuildControlContent1 runs later.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A content page may hold only whitespace outside its content regions, so this line
            // break is the single direct child added to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        /// <summary>
        /// Set to true by the first constructor run in the application domain; later instances skip
        /// rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Each instance records its virtual path. The first instance also builds the list of files
        /// this page depends on: the page, its master page, the two user controls and their code
        /// files. It wraps that list with GetWrappedFileDependencies and caches it in the static
        /// field, so a change to any of those files marks the compiled page as out of date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public computers_aspx() {
            System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            // AppRelativeVirtualPath is the base for TemplateSourceDirectory and for resolving
            // relative URLs such as Images/Installation.bmp.
            this.AppRelativeVirtualPath = "~/Computers.aspx";
            if ((global::ASP.computers_aspx.@__initialized == false)) {
                dependencies = new System.Collections.Generic.List<string>();
                dependencies.Add("~/Computers.aspx");
                dependencies.Add("~/MasterPage.master");
                dependencies.Add("~/MasterPage.master.cs");
                dependencies.Add("~/Computers.aspx.cs");
                dependencies.Add("~/Info1SK.ascx");
                dependencies.Add("~/Info1SK.ascx.cs");
                dependencies.Add("~/Info1EN.ascx");
                dependencies.Add("~/Info1EN.ascx.cs");
                dependenciesArray = new string[dependencies.Count];
                dependencies.CopyTo(dependenciesArray);
                global::ASP.computers_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                global::ASP.computers_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days per request. ASP.NET
            // enforces it only when debug compilation is off, and setting it here applies it to
            // every request this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Wrapped dependency list shared by all instances. The constructor writes it once and
        /// FrameworkInitialize reads it, and the constructor always runs before
        /// FrameworkInitialize.
        /// </summary>
        private static System.Object @__fileDependencies;
        
        /// <summary>
        /// IHttpHandler entry point. It hands the request to Page.ProcessRequest, which calls
        /// FrameworkInitialize and then runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Calls the base first, then builds the whole control tree, then registers the cached file
        /// dependencies. Building the tree here, before the lifecycle starts, puts the master page
        /// file, theme and content template in place ahead of PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.computers_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant as the page type's hash code, so the value the page framework reads
        /// through GetTypeHashCode never depends on run-time state.
        /// </summary>
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        public override int GetTypeHashCode() {
            return 50626373;
        }
    }
}

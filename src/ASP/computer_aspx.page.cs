/*
 * Builds the control tree of the computer details page. The constructor prepares the page's
 * file-dependency list once per application domain. FrameworkInitialize then sets the master page,
 * theme and culture and registers the content template. When the master page instantiates that
 * template, it calls the private builders in render order. Each builder creates one control,
 * stores it in the page field of the same name, applies any named skin and sets ID and properties,
 * while cell and row builders nest those controls into the computer table. TemplateFields with
 * DataBinding handlers fill GridView1's later columns from each bound data item, and a group of
 * overrides hands rows and cells to BuildComputerInfoTable2.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <summary>
    /// The root of the compiled page and the builders its other pieces call but do not contain: the
    /// content template, the first rows of table_computer_info, the user rows and table_computer_info2
    /// (built by Computer.aspx.layout.cs from the builders of the pieces), the columns of GridView1
    /// after LICENSED, and the controls around the two grids. IRequiresSessionState, which the
    /// decompiled pieces lost, gives the page its Session.
    /// </summary>
    public partial class computer_aspx : global::Computer, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {

        /// <summary>
        /// Becomes true after the first construction, so the dependency list is built only once per
        /// application domain; every later instance reuses __fileDependencies instead of wrapping
        /// the paths again.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared wrapped dependency list that FrameworkInitialize adds to each instance. It is
        /// null until the first constructor has run, and a page's constructor always runs before
        /// its FrameworkInitialize, so the value is in place when it is read.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs for every request this page serves, because a Page handler is not reusable and
        /// ASP.NET creates a fresh instance each time; only the block guarded by __initialized is
        /// skipped after the first run.
        /// </summary>
        public computer_aspx() {
            string[] dependencies;
            // The path the page reports for itself; unlike the dependency list it is set on every
            // instance, since it is per-object state.
            this.AppRelativeVirtualPath = "~/Computer.aspx";
            if ((computer_aspx.@__initialized == false)) {
                // Eight paths: the page markup and its code file, the master page and its code
                // file, and the two Info1 user controls each with its code file.
                dependencies = new string[] { "~/Computer.aspx", "~/MasterPage.master", "~/MasterPage.master.cs", "~/Computer.aspx.cs", "~/Info1SK.ascx", "~/Info1SK.ascx.cs", "~/Info1EN.ascx", "~/Info1EN.ascx.cs" };
                // The wrapped result is kept in the static field so FrameworkInitialize can attach
                // the same object to each instance without rebuilding it.
                computer_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                computer_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 is about 347 days (30000000 / 86400 ≈
            // 347.2). This is set on every instance, after the one-time dependency block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// The field is assigned before any property, and SkinID is set before ApplyStyleSheetSkin,
        /// because that call picks the skin by whatever SkinID is in place at that moment; setting
        /// SkinID afterwards would skin the label with the default Label skin instead of
        /// TitleLabel.
        /// </summary>
        private Label @__BuildControlLabelTitle() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelTitle";
            return @__ctrl;
        }

        /// <summary>
        /// No SkinID, so only a default Label skin can apply. The label is built hidden and renders
        /// no markup at all until something sets Visible to true.
        /// </summary>
        private Label @__BuildControlLabelCurrentDate() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelCurrentDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelCurrentDate";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Red text, full width and hidden as built. EnableTheming false keeps the Basic theme's
        /// Label skin from replacing these explicit values when themes are applied later in the
        /// page lifecycle.
        /// </summary>
        private Label @__BuildControlLabel1() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.EnableTheming = false;
            @__ctrl.Width = Unit.Percentage(100);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Caption of the computer table header. Text comes from the global resource class Resource
        /// under key Computer; if the lookup yields null, Convert.ToString returns an empty string
        /// rather than throwing, so a missing key shows as a blank caption.
        /// </summary>
        private Label @__BuildControlLabelComputer() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputer = @__ctrl;
            @__ctrl.SkinID = "LongLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputer";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Computer"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Header cell of the computer table: a th spanning four columns, matching the four td
        /// cells each later row adds, so the heading stretches over label, value, label and value.
        /// It wraps only the LabelComputer caption.
        /// </summary>
        private HtmlTableCell @__BuildControl__control5() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("th");
            @__ctrl.ColSpan = 4;
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Class", "gvHeaderRow");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelComputer());
            return @__ctrl;
        }

        /// <summary>
        /// Fills the header row's cell collection with its single spanning cell.
        /// </summary>
        private void @__BuildControl__control4(HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control5());
        }

        /// <summary>
        /// Header row of the computer table; cells go in through the row's Cells collection, which
        /// the helper fills, rather than as parsed children.
        /// </summary>
        private HtmlTableRow @__BuildControl__control3() {
            HtmlTableRow @__ctrl;
            @__ctrl = new HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Row pairing the computer name with the scan date, built from four cells in label, value,
        /// label, value order.
        /// </summary>
        private HtmlTableRow @__BuildControl__control6() {
            HtmlTableRow @__ctrl;
            @__ctrl = new HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// The order of these adds is the order of cells in the row; moving one swaps where its
        /// caption or value appears relative to the header's four-column span.
        /// </summary>
        private void @__BuildControl__control7(HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control8());
            @__ctrl.Add(this.@__BuildControl__control9());
            @__ctrl.Add(this.@__BuildControl__control10());
            @__ctrl.Add(this.@__BuildControl__control11());
        }

        /// <summary>
        /// Caption cell for the computer name. Every cell in these rows carries class TABLECELL and
        /// wraps exactly one control, except the assigned-user value cell.
        /// </summary>
        private HtmlTableCell @__BuildControl__control8() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelComputerName());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key ComputerName, styled by the RightLabel skin that every caption
        /// label in this table shares.
        /// </summary>
        private Label @__BuildControlLabelComputerName() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputerName = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputerName";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "ComputerName"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the ComputerName text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control9() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlComputerName());
            return @__ctrl;
        }

        /// <summary>
        /// Read-only, so the browser shows the value without letting the user edit it, and on
        /// postback a read-only TextBox does not load a posted value into Text.
        /// </summary>
        private TextBox @__BuildControlComputerName() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.ComputerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputerName";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the scan date.
        /// </summary>
        private HtmlTableCell @__BuildControl__control10() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelScanDate());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key ScanDate with the shared RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelScanDate() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelScanDate = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelScanDate";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "ScanDate"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the Scan_Date text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control11() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlScan_Date());
            return @__ctrl;
        }

        /// <summary>
        /// Read-only like the computer name box; its text is whatever the page assigns, not what
        /// the browser posts.
        /// </summary>
        private TextBox @__BuildControlScan_Date() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.Scan_Date = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Scan_Date";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Row pairing the register number with the assigned user, again as four cells.
        /// </summary>
        private HtmlTableRow @__BuildControl__control12() {
            HtmlTableRow @__ctrl;
            @__ctrl = new HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell order here is caption, value, caption, value, lining up with the rows above.
        /// </summary>
        private void @__BuildControl__control13(HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control14());
            @__ctrl.Add(this.@__BuildControl__control15());
            @__ctrl.Add(this.@__BuildControl__control16());
            @__ctrl.Add(this.@__BuildControl__control17());
        }

        /// <summary>
        /// Caption cell for the register number.
        /// </summary>
        private HtmlTableCell @__BuildControl__control14() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelRegisterNumber());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key RegisterNumber with the RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelRegisterNumber() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelRegisterNumber = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelRegisterNumber";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "RegisterNumber"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the RegisterNumber text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control15() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlRegisterNumber());
            return @__ctrl;
        }

        /// <summary>
        /// Read-only value box; a posted value never replaces its Text.
        /// </summary>
        private TextBox @__BuildControlRegisterNumber() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.RegisterNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegisterNumber";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the assigned user.
        /// </summary>
        private HtmlTableCell @__BuildControl__control16() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelAssignedUser());
            return @__ctrl;
        }

        /// <summary>
        /// Text comes from resource key User, not from a key named after the field.
        /// </summary>
        private Label @__BuildControlLabelAssignedUser() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelAssignedUser = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelAssignedUser";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "User"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The only cell in these rows with two children: the visible AssignedUser text box
        /// followed by the AssignedUserNumber hidden field, so both post back together from the
        /// same cell.
        /// </summary>
        private HtmlTableCell @__BuildControl__control17() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlAssignedUser());
            @__parser.AddParsedSubObject(this.@__BuildControlAssignedUserNumber());
            return @__ctrl;
        }

        /// <summary>
        /// Not read-only, unlike the other value boxes in the neighbouring rows, so on postback the
        /// text the browser posts is loaded back into Text.
        /// </summary>
        private TextBox @__BuildControlAssignedUser() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.AssignedUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AssignedUser";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field with no initial value; it is neither skinned nor given a TemplateControl,
        /// and its value is whatever is set at run time or posted back.
        /// </summary>
        private HiddenField @__BuildControlAssignedUserNumber() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.AssignedUserNumber = @__ctrl;
            @__ctrl.ID = "AssignedUserNumber";
            return @__ctrl;
        }

        /// <summary>
        /// Row pairing the model with the product number.
        /// </summary>
        private HtmlTableRow @__BuildControl__control18() {
            HtmlTableRow @__ctrl;
            @__ctrl = new HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption, value, caption, value, in the same column layout as the rows above.
        /// </summary>
        private void @__BuildControl__control19(HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control20());
            @__ctrl.Add(this.@__BuildControl__control21());
            @__ctrl.Add(this.@__BuildControl__control22());
            @__ctrl.Add(this.@__BuildControl__control23());
        }

        /// <summary>
        /// Caption cell for the model.
        /// </summary>
        private HtmlTableCell @__BuildControl__control20() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelModel());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key Model with the RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelModel() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelModel = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelModel";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Model"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the Model text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control21() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlModel());
            return @__ctrl;
        }

        /// <summary>
        /// Read-only value box.
        /// </summary>
        private TextBox @__BuildControlModel() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.Model = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Model";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the product number.
        /// </summary>
        private HtmlTableCell @__BuildControl__control22() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelProductNumber());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key ProductNumber with the RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelProductNumber() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelProductNumber = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelProductNumber";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "ProductNumber"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the ProductNumber text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control23() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlProductNumber());
            return @__ctrl;
        }

        /// <summary>
        /// Read-only value box.
        /// </summary>
        private TextBox @__BuildControlProductNumber() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.ProductNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ProductNumber";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        /// <summary>
        /// Row pairing the first two ComputerItem fields.
        /// </summary>
        private HtmlTableRow @__BuildControl__control24() {
            HtmlTableRow @__ctrl;
            @__ctrl = new HtmlTableRow();
            this.@__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption, value, caption, value, as in the rows above.
        /// </summary>
        private void @__BuildControl__control25(HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control26());
            @__ctrl.Add(this.@__BuildControl__control27());
            @__ctrl.Add(this.@__BuildControl__control28());
            @__ctrl.Add(this.@__BuildControl__control29());
        }

        /// <summary>
        /// Caption cell for ComputerItem1.
        /// </summary>
        private HtmlTableCell @__BuildControl__control26() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelComputerItem1());
            return @__ctrl;
        }

        /// <summary>
        /// No Text is set here, so as built this caption renders empty; the same holds for every
        /// ComputerItem caption label.
        /// </summary>
        private Label @__BuildControlLabelComputerItem1() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputerItem1 = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputerItem1";
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the ComputerItem1 text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control27() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlComputerItem1());
            return @__ctrl;
        }

        /// <summary>
        /// Editable, not read-only, so posted text is loaded into Text on postback.
        /// </summary>
        private TextBox @__BuildControlComputerItem1() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.ComputerItem1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputerItem1";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for ComputerItem2.
        /// </summary>
        private HtmlTableCell @__BuildControl__control28() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelComputerItem2());
            return @__ctrl;
        }

        /// <summary>
        /// Caption with no Text, skinned like the other captions.
        /// </summary>
        private Label @__BuildControlLabelComputerItem2() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputerItem2 = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputerItem2";
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the ComputerItem2 text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control29() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlComputerItem2());
            return @__ctrl;
        }

        /// <summary>
        /// Editable value box, like ComputerItem1.
        /// </summary>
        private TextBox @__BuildControlComputerItem2() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.ComputerItem2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputerItem2";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for ComputerItem3, built like the other caption cells.
        /// </summary>
        private HtmlTableCell @__BuildControl__control32() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelComputerItem3());
            return @__ctrl;
        }

        /// <summary>
        /// Caption with no Text, skinned with RightLabel.
        /// </summary>
        private Label @__BuildControlLabelComputerItem3() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputerItem3 = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputerItem3";
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the ComputerItem3 text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control33() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlComputerItem3());
            return @__ctrl;
        }

        /// <summary>
        /// Editable value box for the third item.
        /// </summary>
        private TextBox @__BuildControlComputerItem3() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.ComputerItem3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputerItem3";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the fourth item, with the same settings as the other ComputerItem captions
        /// and no Text.
        /// </summary>
        private Label @__BuildControlLabelComputerItem4() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelComputerItem4 = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelComputerItem4";
            return @__ctrl;
        }


        // table_computer_info2 and the rows of the user table come from Computer.aspx.layout.cs,
        // which asks this class for the pieces it has builders for.
        private HtmlTable @__BuildControltable_computer_info2() {
            // The whole second table comes from BuildComputerInfoTable2; the overrides that follow
            // are the rows and cells this class supplies for it, and each call returns newly
            // created controls.
            return this.BuildComputerInfoTable2();
        }

        /// <summary>
        /// Rows 1 to 4 of the second table are supplied whole, each by one row builder of this
        /// class.
        /// </summary>
        protected override HtmlTableRow BuildComputerInfo2Row1() {
            return this.@__BuildControl__control41();
        }

        /// <summary>
        /// Second row of the second table.
        /// </summary>
        protected override HtmlTableRow BuildComputerInfo2Row2() {
            return this.@__BuildControl__control44();
        }

        /// <summary>
        /// Third row of the second table.
        /// </summary>
        protected override HtmlTableRow BuildComputerInfo2Row3() {
            return this.@__BuildControl__control50();
        }

        /// <summary>
        /// Fourth row of the second table.
        /// </summary>
        protected override HtmlTableRow BuildComputerInfo2Row4() {
            return this.@__BuildControl__control56();
        }

        /// <summary>
        /// Row 5 is supplied as three separate cells instead of one row, so the caller assembles
        /// that row from them.
        /// </summary>
        protected override HtmlTableCell BuildComputerInfo2Row5Cell1() {
            return this.@__BuildControl__control64();
        }

        /// <summary>
        /// Second cell of row 5.
        /// </summary>
        protected override HtmlTableCell BuildComputerInfo2Row5Cell2() {
            return this.@__BuildControl__control65();
        }

        /// <summary>
        /// Third cell of row 5.
        /// </summary>
        protected override HtmlTableCell BuildComputerInfo2Row5Cell3() {
            return this.@__BuildControl__control66();
        }

        /// <summary>
        /// Supplies the ComputerItem4_2 text box on its own, so it can be placed wherever the
        /// second table needs it.
        /// </summary>
        protected override TextBox BuildComputerItem4_2() {
            return this.@__BuildControlComputerItem4_2();
        }

        /// <summary>
        /// Supplies the cell that holds the user's phones, which is built by control101.
        /// </summary>
        protected override HtmlTableCell BuildUserPhonesCell() {
            return this.@__BuildControl__control101();
        }

        /// <summary>
        /// The user rows work the other way round: these private builders forward to
        /// BuildUserHeaderRow and its sibling methods and return whatever row those build.
        /// </summary>
        private HtmlTableRow @__BuildControl__control69() {
            return this.BuildUserHeaderRow();
        }

        /// <summary>
        /// Row with the user's full name.
        /// </summary>
        private HtmlTableRow @__BuildControl__control72() {
            return this.BuildUserFullnameRow();
        }

        /// <summary>
        /// Row with the user's number.
        /// </summary>
        private HtmlTableRow @__BuildControl__control78() {
            return this.BuildUserNumberRow();
        }

        /// <summary>
        /// Row with the user's email.
        /// </summary>
        private HtmlTableRow @__BuildControl__control84() {
            return this.BuildUserEmailRow();
        }

        /// <summary>
        /// Row with the user's profession.
        /// </summary>
        private HtmlTableRow @__BuildControl__control90() {
            return this.BuildUserProfessionRow();
        }

        /// <summary>
        /// Caption cell for the department.
        /// </summary>
        private HtmlTableCell @__BuildControl__control98() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelDepartment());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key Department with the RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelDepartment() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelDepartment = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelDepartment";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Department"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding the Department text box.
        /// </summary>
        private HtmlTableCell @__BuildControl__control99() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlDepartment());
            return @__ctrl;
        }

        /// <summary>
        /// Editable, not read-only, so its posted text is kept on postback.
        /// </summary>
        private TextBox @__BuildControlDepartment() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            this.Department = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Department";
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the phone.
        /// </summary>
        private HtmlTableCell @__BuildControl__control100() {
            HtmlTableCell @__ctrl;
            @__ctrl = new HtmlTableCell("td");
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("class", "TABLECELL");
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelPhone());
            return @__ctrl;
        }

        /// <summary>
        /// Caption from resource key Phone with the RightLabel skin.
        /// </summary>
        private Label @__BuildControlLabelPhone() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelPhone = @__ctrl;
            @__ctrl.SkinID = "RightLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelPhone";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Phone"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The LICENSED column, cell 10. Its item template, control165, is instantiated once per
        /// data row; the SortExpression is the string GridView1_Sorting receives when this header
        /// is clicked.
        /// </summary>
        private TemplateField @__BuildControl__control164() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            // The second argument is null, so this template offers no extract-values method and
            // hands no two-way bound values back to the grid on update.
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control165), null);
            @__ctrl.SortExpression = "LICENSED";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "Licensed"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// The ALLOWED column, cell 11, with header text from resource key State and sorting by
        /// ALLOWED.
        /// </summary>
        private TemplateField @__BuildControl__control167() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control168), null);
            @__ctrl.SortExpression = "ALLOWED";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "State"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each data row when the template is instantiated, adding a new label to
        /// that row's cell.
        /// </summary>
        private void @__BuildControl__control168(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control169());
        }

        /// <summary>
        /// Every row gets a label with ID ALLOWED; the IDs do not clash because each GridViewRow is
        /// its own naming container. EnableTheming false keeps theme skins off the label.
        /// </summary>
        private Label @__BuildControl__control169() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ALLOWED";
            @__ctrl.EnableTheming = false;
            // Text is filled only when the row is data-bound, by the handler below; a row rebuilt
            // from view state gets its text back from view state instead.
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control169);
            return @__ctrl;
        }

        /// <summary>
        /// BindingContainer is the GridViewRow, which implements IDataItemContainer, so DataItem is
        /// that row's source object. DataBinder.Eval reads ALLOWED and throws if the item has no
        /// such field; the value goes through GLOBAL.GetObjectInt and is turned into text with the
        /// current culture. A row binds its children before the grid raises RowDataBound, so this
        /// text is already set when GridView1_RowDataBound runs for the row.
        /// </summary>
        public void @__DataBinding__control169(object sender, EventArgs e) {
            Label target;
            target = ((Label)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.Text = Convert.ToString(GLOBAL.GetObjectInt(DataBinder.Eval(Container.DataItem, "ALLOWED")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Cell 12, sorted by UNINSTALLATION_DATE; the header text comes from resource key
        /// LastChanged.
        /// </summary>
        private TemplateField @__BuildControl__control170() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control171), null);
            @__ctrl.SortExpression = "UNINSTALLATION_DATE";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "LastChanged"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds one Uninstallation label to each row's cell.
        /// </summary>
        private void @__BuildControl__control171(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control172());
        }

        /// <summary>
        /// Per-row label with ID Uninstallation and theming off; its text is set only at data
        /// binding.
        /// </summary>
        private Label @__BuildControl__control172() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Uninstallation";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control172);
            return @__ctrl;
        }

        /// <summary>
        /// Passes three fields of the data item, the uninstallation date, user and type, to
        /// GLOBAL.GetUninstallationText and shows its result as text. If any of the three fields is
        /// absent from the item, DataBinder.Eval throws and the row's binding fails.
        /// </summary>
        public void @__DataBinding__control172(object sender, EventArgs e) {
            Label target;
            target = ((Label)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.Text = Convert.ToString(GLOBAL.GetUninstallationText(DataBinder.Eval(Container.DataItem, "UNINSTALLATION_DATE"), DataBinder.Eval(Container.DataItem, "UNINSTALLATION_USER"), DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE")), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The Reason column, cell 13. It has no SortExpression, so with AllowSorting on, this
        /// header renders as plain text rather than a sort link.
        /// </summary>
        private TemplateField @__BuildControl__control173() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control174), null);
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "Reason"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds one Note text box to each row's cell.
        /// </summary>
        private void @__BuildControl__control174(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control175());
        }

        /// <summary>
        /// Multi-line box 200 pixels wide, one per row with ID Note; theming is off so the width
        /// set here stands.
        /// </summary>
        private TextBox @__BuildControl__control175() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Note";
            @__ctrl.EnableTheming = false;
            @__ctrl.TextMode = TextBoxMode.MultiLine;
            @__ctrl.Width = Unit.Pixel(200);
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control175);
            return @__ctrl;
        }

        /// <summary>
        /// UNINSTALLATION_NOTE goes in as stored; a DBNull value becomes an empty string through
        /// Convert.ToString, so empty notes show a blank box.
        /// </summary>
        public void @__DataBinding__control175(object sender, EventArgs e) {
            TextBox target;
            target = ((TextBox)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.Text = Convert.ToString(DataBinder.Eval(Container.DataItem, "UNINSTALLATION_NOTE"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Cell 14, sorted by PRODUCTUSAGE_BEGINDATE, with its header from resource key LastRun.
        /// </summary>
        private TemplateField @__BuildControl__control176() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control177), null);
            @__ctrl.SortExpression = "PRODUCTUSAGE_BEGINDATE";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "LastRun"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds one literal control to each row's cell for the begin date.
        /// </summary>
        private void @__BuildControl__control177(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control178());
        }

        /// <summary>
        /// A literal with one static and one data-bound string slot; only bound slot 0 is filled,
        /// so the cell renders just the value, without the span a Label would wrap around it.
        /// </summary>
        private DataBoundLiteralControl @__BuildControl__control178() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBind__control178);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the begin date in its default string form under the current culture; no format
        /// string is applied, so a DateTime shows in the culture's default date-and-time pattern.
        /// </summary>
        public void @__DataBind__control178(object sender, EventArgs e) {
            DataBoundLiteralControl target;
            target = ((DataBoundLiteralControl)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, Convert.ToString(DataBinder.Eval(Container.DataItem, "PRODUCTUSAGE_BEGINDATE"), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cell 15, sorted by LICENSE_INSTALLKEY, with its header from resource key LicenseKey.
        /// </summary>
        private TemplateField @__BuildControl__control179() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control180), null);
            @__ctrl.SortExpression = "LICENSE_INSTALLKEY";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "LicenseKey"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds one literal control to each row's cell for the licence key.
        /// </summary>
        private void @__BuildControl__control180(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control181());
        }

        /// <summary>
        /// Same one-static, one-bound literal as the begin-date cell.
        /// </summary>
        private DataBoundLiteralControl @__BuildControl__control181() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBind__control181);
            return @__ctrl;
        }

        /// <summary>
        /// Shows LICENSE_INSTALLKEY as text under the current culture; DBNull becomes an empty
        /// string.
        /// </summary>
        public void @__DataBind__control181(object sender, EventArgs e) {
            DataBoundLiteralControl target;
            target = ((DataBoundLiteralControl)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, Convert.ToString(DataBinder.Eval(Container.DataItem, "LICENSE_INSTALLKEY"), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cell 16. The header text comes from resource key InstallationPath while sorting and data
        /// use LICENSE_CATEGORY; the two are set independently.
        /// </summary>
        private TemplateField @__BuildControl__control182() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control183), null);
            @__ctrl.SortExpression = "LICENSE_CATEGORY";
            @__ctrl.HeaderText = Convert.ToString(this.GetGlobalResourceObject("Resource", "InstallationPath"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds one literal control to each row's cell for the licence category.
        /// </summary>
        private void @__BuildControl__control183(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control184());
        }

        /// <summary>
        /// Same literal layout as the other bound literal cells.
        /// </summary>
        private DataBoundLiteralControl @__BuildControl__control184() {
            DataBoundLiteralControl @__ctrl;
            @__ctrl = new DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBind__control184);
            return @__ctrl;
        }

        /// <summary>
        /// Shows LICENSE_CATEGORY as text under the current culture.
        /// </summary>
        public void @__DataBind__control184(object sender, EventArgs e) {
            DataBoundLiteralControl target;
            target = ((DataBoundLiteralControl)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, Convert.ToString(DataBinder.Eval(Container.DataItem, "LICENSE_CATEGORY"), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Cell 17, sorted by PRODUCT_LICENSING; its header text is an empty literal rather than a
        /// resource lookup.
        /// </summary>
        private TemplateField @__BuildControl__control185() {
            TemplateField @__ctrl;
            @__ctrl = new TemplateField();
            @__ctrl.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control186), null);
            @__ctrl.SortExpression = "PRODUCT_LICENSING";
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }

        /// <summary>
        /// Adds one PRODUCT_LICENSING label to each row's cell.
        /// </summary>
        private void @__BuildControl__control186(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control187());
        }

        /// <summary>
        /// Per-row label with ID PRODUCT_LICENSING and theming off.
        /// </summary>
        private Label @__BuildControl__control187() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PRODUCT_LICENSING";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new EventHandler(this.@__DataBinding__control187);
            return @__ctrl;
        }

        /// <summary>
        /// Copies PRODUCT_LICENSING from the data item into the label as text.
        /// </summary>
        public void @__DataBinding__control187(object sender, EventArgs e) {
            Label target;
            target = ((Label)(sender));
            IDataItemContainer Container;
            Container = ((IDataItemContainer)(target.BindingContainer));
            target.Text = Convert.ToString(DataBinder.Eval(Container.DataItem, "PRODUCT_LICENSING"), CultureInfo.CurrentCulture);
        }

        // The columns by cell index: 0 selection, 1 PRODUCT, 2 publisher, 3 licensing, 4 category,
        // 5 profile, 6 path, 7 owner, 8 created, 9 FOUND, 10 LICENSED, 11 ALLOWED (the state cell that
        // GridView1_RowDataBound colours), 12 last change, 13 Note, 14 last run, 15 licence key, 16 licence
        // category, 17 PRODUCT_LICENSING (always hidden by GridView1_RowCreated).
        private void @__BuildControl__control129(DataControlFieldCollection @__ctrl) {
            // Eighteen fields are added, and the add order fixes the cell index of each column;
            // inserting or moving one shifts every later index that the row handlers use.
            @__ctrl.Add(this.@__BuildControl__control130());
            @__ctrl.Add(this.@__BuildControl__control137());
            @__ctrl.Add(this.@__BuildControl__control140());
            @__ctrl.Add(this.@__BuildControl__control143());
            @__ctrl.Add(this.@__BuildControl__control146());
            @__ctrl.Add(this.@__BuildControl__control149());
            @__ctrl.Add(this.@__BuildControl__control152());
            @__ctrl.Add(this.@__BuildControl__control155());
            @__ctrl.Add(this.@__BuildControl__control158());
            @__ctrl.Add(this.@__BuildControl__control161());
            @__ctrl.Add(this.@__BuildControl__control164());
            @__ctrl.Add(this.@__BuildControl__control167());
            @__ctrl.Add(this.@__BuildControl__control170());
            @__ctrl.Add(this.@__BuildControl__control173());
            @__ctrl.Add(this.@__BuildControl__control176());
            @__ctrl.Add(this.@__BuildControl__control179());
            @__ctrl.Add(this.@__BuildControl__control182());
            @__ctrl.Add(this.@__BuildControl__control185());
        }

        /// <summary>
        /// Legend swatch with a red background; the four non-breaking spaces give the label its
        /// width, and EnableTheming false keeps the theme from replacing the background colour.
        /// </summary>
        private Label @__BuildControlLabelDisallowed() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelDisallowed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelDisallowed";
            @__ctrl.EnableTheming = false;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 0, 0);
            @__ctrl.Text = "&nbsp;&nbsp;&nbsp;&nbsp;";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the first swatch, from resource key LegendDisallowed2.
        /// </summary>
        private Label @__BuildControlLabelDisallowed2() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelDisallowed2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelDisallowed2";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LegendDisallowed2"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Second swatch, background 146, 208, 80 as red, green and blue; same width and theming
        /// rules as the first swatch.
        /// </summary>
        private Label @__BuildControlLabelAllowed() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelAllowed = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelAllowed";
            @__ctrl.EnableTheming = false;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(146, 208, 80);
            @__ctrl.Text = "&nbsp;&nbsp;&nbsp;&nbsp;";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the second swatch, from resource key LegendAllowed2.
        /// </summary>
        private Label @__BuildControlLabelAllowed2() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelAllowed2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelAllowed2";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LegendAllowed2"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden on its own, even inside a Legend that starts hidden; showing Legend alone
        /// therefore reveals only the first two swatch and caption pairs.
        /// </summary>
        private Label @__BuildControlLabelNotInstalled() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelNotInstalled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNotInstalled";
            @__ctrl.EnableTheming = false;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(96, 96, 96);
            @__ctrl.Text = "&nbsp;&nbsp;&nbsp;&nbsp;";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden caption for the third swatch, from resource key LegendNotInstalled2.
        /// </summary>
        private Label @__BuildControlLabelNotInstalled2() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelNotInstalled2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNotInstalled2";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LegendNotInstalled2"), CultureInfo.CurrentCulture);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden yellow swatch for the fourth pair.
        /// </summary>
        private Label @__BuildControlLabelNotInstalledD() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelNotInstalledD = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNotInstalledD";
            @__ctrl.EnableTheming = false;
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            @__ctrl.Text = "&nbsp;&nbsp;&nbsp;&nbsp;";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden caption for the fourth swatch, from resource key LegendNotInstalled2D.
        /// </summary>
        private Label @__BuildControlLabelNotInstalled2D() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.LabelNotInstalled2D = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelNotInstalled2D";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LegendNotInstalled2D"), CultureInfo.CurrentCulture);
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// The div starts hidden, which also hides every pair inside it. Each swatch is followed by
        /// its caption and a line-break literal, which renders in HTML as whitespace between the
        /// pairs.
        /// </summary>
        private HtmlGenericControl @__BuildControlLegend() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("div");
            this.Legend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Legend";
            @__ctrl.Visible = false;
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelDisallowed());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelDisallowed2());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelAllowed());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelAllowed2());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelNotInstalled());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelNotInstalled2());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelNotInstalledD());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelNotInstalled2D());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            return @__ctrl;
        }

        /// <summary>
        /// The software grid. Columns come only from the field list, since AutoGenerateColumns is
        /// off, and its three events are wired to the page's handlers.
        /// </summary>
        private GridView @__BuildControlGridView1() {
            GridView @__ctrl;
            @__ctrl = new GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.Attributes["class"] = "PrintedGridView";
            @__ctrl.Width = Unit.Percentage(100);
            // The grid is bound through ObjectDataSource1 by ID, so it binds itself during the
            // page lifecycle and sorting and paging go through that data source; the content
            // template adds the data source control just before the grid.
            @__ctrl.DataSourceID = "ObjectDataSource1";
            // With paging on, 10000 rows per page keeps the list on one page for up to 10000 rows;
            // 10001 rows would give two pages and a pager row.
            @__ctrl.PageSize = 10000;
            @__ctrl.AutoGenerateColumns = false;
            // Each row's PRODUCT_ID is kept in DataKeys, so it can be read back by row index on
            // postback without rebinding.
            @__ctrl.DataKeyNames = new string[] { "PRODUCT_ID" };
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // The eighteen fields are added before any binding, since the grid renders only these
            // columns.
            this.@__BuildControl__control129(@__ctrl.Columns);
            // RowCreated fires for every row, header and footer included, each time rows are
            // created, also when they are rebuilt from view state; RowDataBound fires only when
            // data is actually bound.
            @__ctrl.RowCreated += new GridViewRowEventHandler(this.GridView1_RowCreated);
            @__ctrl.RowDataBound += new GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.Sorting += new GridViewSortEventHandler(this.GridView1_Sorting);
            return @__ctrl;
        }

        /// <summary>
        /// Export button with its caption and tooltip from global resources; its Click runs
        /// Button_Export_Click on postback.
        /// </summary>
        private Button @__BuildControlButton_Export() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.Button_Export = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Export";
            @__ctrl.ToolTip = Convert.ToString(this.GetGlobalResourceObject("Resource", "ExportToExcel"), CultureInfo.CurrentCulture);
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Export"), CultureInfo.CurrentCulture);
            @__ctrl.Click += new EventHandler(this.Button_Export_Click);
            return @__ctrl;
        }

        /// <summary>
        /// No server Click handler is attached here, so a click posts back without running a page
        /// handler for this button.
        /// </summary>
        private Button @__BuildControlButton_Print() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.Button_Print = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Print";
            @__ctrl.ToolTip = Convert.ToString(this.GetGlobalResourceObject("Resource", "Tooltip_Print"), CultureInfo.CurrentCulture);
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Print"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden as built; when shown, its Click runs Button_LastRun_Click.
        /// </summary>
        private Button @__BuildControlButton_LastRun() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.Button_LastRun = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_LastRun";
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = Convert.ToString(this.GetGlobalResourceObject("Resource", "Tooltip_LastRun"), CultureInfo.CurrentCulture);
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LastRun"), CultureInfo.CurrentCulture);
            @__ctrl.Click += new EventHandler(this.Button_LastRun_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden as built; when shown, its Click runs Button_LicenseKey_Click.
        /// </summary>
        private Button @__BuildControlButton_LicenseKey() {
            Button @__ctrl;
            @__ctrl = new Button();
            this.Button_LicenseKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_LicenseKey";
            @__ctrl.Visible = false;
            @__ctrl.ToolTip = Convert.ToString(this.GetGlobalResourceObject("Resource", "Tooltip_LicenseKey"), CultureInfo.CurrentCulture);
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "LicenseKey"), CultureInfo.CurrentCulture);
            @__ctrl.Click += new EventHandler(this.Button_LicenseKey_Click);
            return @__ctrl;
        }

        /// <summary>
        /// The ~ in NavigateUrl is resolved against the application root when the link renders.
        /// </summary>
        private HyperLink @__BuildControlHyperLink_Back() {
            HyperLink @__ctrl;
            @__ctrl = new HyperLink();
            this.HyperLink_Back = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink_Back";
            @__ctrl.NavigateUrl = "~/Default.aspx";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("Resource", "Back"), CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Starts at 0. Whatever value the browser posts replaces this default on postback, and the
        /// field raises ValueChanged when the posted value differs.
        /// </summary>
        private HiddenField @__BuildControlhiddenChkCount() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hiddenChkCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenChkCount";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Starts at 0 and posts back like hiddenChkCount.
        /// </summary>
        private HiddenField @__BuildControlhiddenSum1() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hiddenSum1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum1";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Starts at 0 and posts back like hiddenChkCount.
        /// </summary>
        private HiddenField @__BuildControlhiddenSum2() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hiddenSum2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum2";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Starts at 0 and posts back like hiddenChkCount.
        /// </summary>
        private HiddenField @__BuildControlhiddenSum3() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hiddenSum3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum3";
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Closing div of the content, holding only a single line break.
        /// </summary>
        private HtmlGenericControl @__BuildControlelnovo_bottom() {
            HtmlGenericControl @__ctrl;
            @__ctrl = new HtmlGenericControl("div");
            this.elnovo_bottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "elnovo_bottom";
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("<br />"));
            return @__ctrl;
        }

        /// <summary>
        /// The content of ContentPlaceHolder1, in the order of the code-behind's fields: title, error
        /// label, computer and user tables, the Info1 panels, hardware grid, request buttons, software
        /// grid with its buttons and legend, back link and the hidden counters.
        /// </summary>
        private void @__BuildControlContent1(Control @__ctrl) {
            // Static markup and controls are interleaved here in render order; the opening content
            // div written next is closed only by the final literal, so everything added between
            // them renders inside it.
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<div id=content>\r\n  <h3>"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelTitle());
            @__parser.AddParsedSubObject(new LiteralControl("</h3>\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelCurrentDate());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabel1());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            // The computer and user information block; its builder assembles both tables.
            @__parser.AddParsedSubObject(this.@__BuildControlcomputer_user_info());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            // Both Info1SK and Info1EN are always added to the tree, one right after the other.
            @__parser.AddParsedSubObject(this.@__BuildControlInfo1SK());
            @__parser.AddParsedSubObject(this.@__BuildControlInfo1EN());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  <br />\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelHardware());
            // Each data source control is added just before the grid that names it, here
            // ObjectDataSource2 for GridView2.
            @__parser.AddParsedSubObject(this.@__BuildControlObjectDataSource2());
            @__parser.AddParsedSubObject(this.@__BuildControlGridView2());
            // The export button for the hardware grid sits in its own div with class noprint.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  <div class=\"noprint\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlButton_Export_Hardware());
            @__parser.AddParsedSubObject(new LiteralControl("</div>\r\n  <br />\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlbuttons());
            @__parser.AddParsedSubObject(this.@__BuildControlLabelInformation());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControltablesoftware());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  <h2>"));
            @__parser.AddParsedSubObject(this.@__BuildControlLabelTitle2());
            @__parser.AddParsedSubObject(new LiteralControl("</h2>\r\n  "));
            // ObjectDataSource1 comes right before GridView1, which finds it by ID.
            @__parser.AddParsedSubObject(this.@__BuildControlObjectDataSource1());
            @__parser.AddParsedSubObject(this.@__BuildControlGridView1());
            // The four software buttons share one noprint div, the same class as the hardware
            // export button.
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  <div class=\"noprint\">"));
            @__parser.AddParsedSubObject(this.@__BuildControlButton_Export());
            @__parser.AddParsedSubObject(this.@__BuildControlButton_Print());
            @__parser.AddParsedSubObject(this.@__BuildControlButton_LastRun());
            @__parser.AddParsedSubObject(this.@__BuildControlButton_LicenseKey());
            @__parser.AddParsedSubObject(new LiteralControl("</div>\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlLegend());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n  <br />\r\n  "));
            @__parser.AddParsedSubObject(this.@__BuildControlHyperLink_Back());
            // The hidden fields come last, after the back link, and render inside the content div.
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenChkCount());
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenSum1());
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenSum2());
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenSum3());
            @__parser.AddParsedSubObject(this.@__BuildControlelnovo_bottom());
            @__parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n"));
        }

        /// <summary>
        /// Page-level settings come before the content template, so master page, theme and culture
        /// are all set before any builder runs.
        /// </summary>
        private void @__BuildControlTree(computer_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            // Event validation is off for this page, so postback and callback arguments are not
            // checked against the values registered at render.
            @__ctrl.EnableEventValidation = false;
            // A page's Theme must be set no later than PreInit; setting it here, during
            // FrameworkInitialize, is earlier still.
            @__ctrl.Theme = "Basic";
            // View state is never encrypted for this page, even if a control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = ViewStateEncryptionMode.Never;
            // The culture is set before the content template is built, so every
            // GetGlobalResourceObject call in the builders resolves against the request's culture.
            @__ctrl.InitializeCulture();
            // The builder is deferred: __BuildControlContent1 runs only when the master page
            // instantiates ContentPlaceHolder1, not at this point.
            @__ctrl.AddContentTemplate("ContentPlaceHolder1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Called by the framework before the page lifecycle starts; the base setup comes first,
        /// then the tree, then the dependency list that the constructor already prepared.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(computer_aspx.@__fileDependencies);
        }

        /// <summary>
        /// A fixed value for this page type, the same for every instance; view state posted back is
        /// checked against it.
        /// </summary>
        public override int GetTypeHashCode() {
            return -1254710163;
        }

        /// <summary>
        /// Hands the request to Page's own processing, which runs the whole page lifecycle on this
        /// instance.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

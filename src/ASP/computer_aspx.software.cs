#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///computer_aspx class.
    ///</summary>
    public partial class computer_aspx : global::Computer, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the caption label for the licensing rate, with the attribute telling the
        /// debugger to step over this method as it does for every builder here. The skin is applied
        /// before Width, EnableTheming, Visible and Text are set, so those later assignments
        /// overwrite anything the skin supplied. For example, a skin width is replaced by the fixed
        /// 250 pixels. The label starts hidden, so it renders nothing until page code sets Visible
        /// to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelLicensingRate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so the field and the returned
            // control are the same instance that ends up in the tree.
            this.LabelLicensingRate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelLicensingRate";
            @__ctrl.EnableTheming = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(250D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            // Text is looked up under the key LicensingRate in the global Resource resources and
            // converted with the current culture; a null lookup result becomes empty text rather
            // than an exception.
            @__ctrl.Text = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "LicensingRate"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label meant to sit after the caption. It gets no Text here, so its content
        /// comes only from code that assigns Text later, and, like the caption, it stays hidden
        /// until Visible is set to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelLicensingRateValue() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelLicensingRateValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelLicensingRateValue";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right-hand cell of the table's single row. Passing th to the constructor
        /// makes the cell render as a header cell instead of td, and the style attribute sets all
        /// four border widths to zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("th");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-top-width: 0px; border-right-width: 0px; border-bottom-width: 0px; border-left" +
                    "-width: 0px;");
            // Children are added in render order: an opening right-aligned div, the caption label,
            // a whitespace literal, the value label and the closing div. Reordering these calls
            // would move a label outside the div markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div align=\"right\">\r\n    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabelLicensingRate();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabelLicensingRateValue();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection. Cell 127 is added before cell 128, so the
        /// licensing-rate cell is the second, right-hand cell; swapping the two Add calls swaps the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control126(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control127();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control128();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the single row and lets __BuildControl__control126 fill its Cells collection
        /// directly, so the cells belong to the row before it is returned to the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control125() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control126(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one row built by __BuildControl__control125 to the table's Rows collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control125();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the table, stores it in tablesoftware and records this page as the template that
        /// contains it. Zero cell spacing and padding and a width of 100% let the row span the
        /// containing element with no gaps between cells. Rows are added only after the table's own
        /// properties are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltablesoftware() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tablesoftware = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.CellSpacing = 0;
            @__ctrl.CellPadding = 0;
            @__ctrl.ID = "tablesoftware";
            @__ctrl.Width = "100%";
            this.__BuildControl__control124(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second title label, stores it in LabelTitle2 and hides it. It has no text
        /// here, so both Text and Visible must be set elsewhere before it shows anything.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelTitle2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelTitle2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelTitle2";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// On a select, this data source resolves the type named GLOBAL by name at run time and
        /// calls its GetList method. Renaming either one without changing these strings therefore
        /// fails when data is selected, not when the page is built. It is stored in
        /// ObjectDataSource1 and produces no visible markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlObjectDataSource1() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.ObjectDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ObjectDataSource1";
            @__ctrl.SelectMethod = "GetList";
            @__ctrl.TypeName = "GLOBAL";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row selection checkbox. The ID chkSelect repeats in every row, which
        /// works because each row is its own naming container; page code has to look it up per row
        /// by ID, since no field holds it. The class attribute is written through
        /// IAttributeAccessor as a plain markup attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control132() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSelect";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "noprint");
            // Hooking DataBinding here means the visibility rule below runs separately for each
            // row when that row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control132);
            return @__ctrl;
        }
        
        /// <summary>
        ///chkSelect control data binding method.
        ///</summary>
        public void __DataBinding__control132(object sender, System.EventArgs e) {
            // Runs when the row holding this checkbox is data-bound. The sender is the checkbox
            // itself, and its BindingContainer is the item that instantiated the template.
            global::System.Web.UI.WebControls.CheckBox target;
            target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            // The cast throws InvalidCastException if this checkbox is ever bound inside a
            // container that does not implement IDataItemContainer.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The checkbox is visible exactly when GLOBAL.IsDbNull returns false for the row's
            // UNINSTALLATION_DATE value. DataBinder.Eval throws if the data item has no field of
            // that name, so the data source must supply this column.
            target.Visible = !global::GLOBAL.IsDbNull(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_DATE"));
        }
        
        /// <summary>
        /// Creates the first status image. Its image path and tooltip are the same for every row,
        /// and only its visibility varies, through the handler below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control133() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image_Legalize";
            @__ctrl.ImageUrl = "Images/Installation.bmp";
            // The tooltip text comes from the ToolTip_ImgLegalize resource key, resolved once when
            // the template instance is built rather than at bind time.
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "ToolTip_ImgLegalize"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control133);
            return @__ctrl;
        }
        
        /// <summary>
        ///Image_Legalize control data binding method.
        ///</summary>
        public void __DataBinding__control133(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image target;
            // Same binding pattern as the checkbox: the sender is this image, and its binding
            // container is the current row item.
            target = ((global::System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Visibility is the result of GLOBAL.IsLegalization for the row's UNINSTALLATION_TYPE.
            // This check is independent of the one on Image_Uninstall, so a row can show neither
            // image, one or both, depending only on what the two helpers return for the same
            // value.
            target.Visible = global::GLOBAL.IsLegalization(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE"));
        }
        
        /// <summary>
        /// Creates the second status image, pointing at the uninstallation bitmap with its own
        /// tooltip resource. Its visibility is again decided per row in the handler below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControl__control134() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image_Uninstall";
            @__ctrl.ImageUrl = "Images/Uninstallation.bmp";
            @__ctrl.ToolTip = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "ToolTip_ImgUninstall"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control134);
            return @__ctrl;
        }
        
        /// <summary>
        ///Image_Uninstall control data binding method.
        ///</summary>
        public void __DataBinding__control134(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image target;
            target = ((global::System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Reads the same UNINSTALLATION_TYPE field as Image_Legalize but asks
            // GLOBAL.IsUninstallation instead, so the two images are driven by one value through
            // two separate tests.
            target.Visible = global::GLOBAL.IsUninstallation(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALLATION_TYPE"));
        }
        
        /// <summary>
        /// Fills one instance of the selection column's item template with the checkbox, then the
        /// first image, then the second image, separated by whitespace literals. The template calls
        /// this once per row with a new container, so every row gets its own three controls and its
        /// own handler subscriptions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image __ctrl2 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            System.Web.UI.WebControls.Image __ctrl3 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the header checkbox chkSelectAll. Unlike chkSelect, it has no DataBinding
        /// handler, and the header it sits in carries no data item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control136() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSelectAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "noprint");
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template for the selection column. It places only chkSelectAll in the header
        /// cell, with no literals around it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control135(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control136();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Defines the selection column. The item template is bindable but gets null for its
        /// value-extraction delegate, so it returns no values for two-way updates. The header uses
        /// a plain, non-bindable template. HeaderText is empty while a header template is set, so
        /// the checkbox, not text, forms the header. No SortExpression is given, so this column
        /// offers no sort field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control130() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control131), null);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control135));
            @__ctrl.HeaderText = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the product label for a row. EnableTheming is set to false after the stylesheet
        /// skin is applied, and the label gets its text only from the DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control139() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EnableTheming = false;
            @__ctrl.ID = "PRODUCT";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            return @__ctrl;
        }
        
        /// <summary>
        ///PRODUCT control data binding method.
        ///</summary>
        public void __DataBinding__control139(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Text is the row's PRODUCT value formatted with the current culture. A null or DBNull
            // value gives empty text, while a missing field makes DataBinder.Eval throw.
            target.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control138(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control139();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Product column. SortExpression PRODUCT is the field name used when rows are sorted by
        /// this column, so it has to match a field the data actually contains. The header text
        /// comes from the Product resource key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control137() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control138), null);
            @__ctrl.SortExpression = "PRODUCT";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Product"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a literal whose text is filled at bind time. The arguments 1 and 1 reserve one
        /// static string slot and one data-bound slot, so 0 is the only valid index for
        /// SetDataBoundString below. The static slot is never set here, and a literal writes no
        /// wrapping tag, so only the bound text is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control142() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control142);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fires when the row is bound. The sender is the literal, and its binding container is the
        /// row item whose DataItem supplies the field.
        /// </summary>
        public void __DataBind__control142(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Writes the row's MANUFACTURER_NAME into bound slot 0. With only one bound slot, any
            // other index would be out of range.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "MANUFACTURER_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template for this column: a single data-bound literal with no surrounding markup or
        /// whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control141(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control142();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Column sorted by MANUFACTURER_NAME, with header text from the Publisher resource key.
        /// The sort field is the same field the literal shows, so sorting orders rows by the text
        /// they display.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control140() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), null);
            @__ctrl.SortExpression = "MANUFACTURER_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Publisher"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another literal with one static slot and one bound slot, this one filled from
        /// PRODUCTLICENSING_NAME.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control145() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control145);
            return @__ctrl;
        }
        
        public void __DataBind__control145(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The row's licensing name goes into slot 0 as culture-formatted text; a DBNull value
            // renders as empty.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCTLICENSING_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Places the licensing literal alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control145();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Licensing column. Its header comes from the Licensing resource key, and it sorts by the
        /// same PRODUCTLICENSING_NAME field that the literal shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control143() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control144), null);
            @__ctrl.SortExpression = "PRODUCTLICENSING_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Licensing"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the category name, built the same way: one static slot left unset and one
        /// bound slot at index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control148() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control148);
            return @__ctrl;
        }
        
        public void __DataBind__control148(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Writes PRODUCTCATEGORY_NAME into slot 0 when the row binds; if the data item lacks
            // that field, binding fails for the whole row.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCTCATEGORY_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Places the category literal alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control147(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control148();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Category column. Its header comes from the Category resource key, and it sorts by
        /// PRODUCTCATEGORY_NAME, the field shown in the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control146() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control147), null);
            @__ctrl.SortExpression = "PRODUCTCATEGORY_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Category"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the profile label. Theming is turned off after the skin is applied, and the
        /// label gets its text only from the handler below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control151() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EnableTheming = false;
            @__ctrl.ID = "SWPROFILE";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            return @__ctrl;
        }
        
        /// <summary>
        ///SWPROFILE control data binding method.
        ///</summary>
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Text is the row's SWPROFILE value formatted with the current culture; a null or
            // DBNull value leaves the label empty.
            target.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "SWPROFILE"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Places the profile label alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control151();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Profile column. Its header comes from the Profile resource key, and it sorts by
        /// SWPROFILE.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control149() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control150), null);
            @__ctrl.SortExpression = "SWPROFILE";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Profile"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the path label. Both its color and its text are set per row in the handler, so
        /// neither has a row-specific value until the row is bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control154() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EnableTheming = false;
            @__ctrl.ID = "PATH";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control154);
            return @__ctrl;
        }
        
        /// <summary>
        ///PATH control data binding method.
        ///</summary>
        public void __DataBinding__control154(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The color comes from GLOBAL.GetFullOrNullColor and the text from
            // GLOBAL.GetFullOrNull, both given the same FILEPATH_PATH value, so DataBinder.Eval
            // reads that field twice per row. Neither assignment depends on the other, so their
            // order does not matter.
            target.ForeColor = global::GLOBAL.GetFullOrNullColor(System.Web.UI.DataBinder.Eval(Container.DataItem, "FILEPATH_PATH"));
            // The constant 1 is passed unchanged to GetFullOrNull. That helper's result, not the
            // raw field, is what Convert.ToString formats for display.
            target.Text = global::System.Convert.ToString(global::GLOBAL.GetFullOrNull(System.Web.UI.DataBinder.Eval(Container.DataItem, "FILEPATH_PATH"), 1), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Places the path label alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control153(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control154();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Path column. Sorting uses the raw FILEPATH_PATH field, while the cell shows
        /// GetFullOrNull's output, so the sort order follows the stored values rather than the
        /// displayed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control152() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control153), null);
            @__ctrl.SortExpression = "FILEPATH_PATH";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Path"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the owner label, built like the path label: theming off, with color and text
        /// both supplied at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control157() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EnableTheming = false;
            @__ctrl.ID = "OWNER";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control157);
            return @__ctrl;
        }
        
        /// <summary>
        ///OWNER control data binding method.
        ///</summary>
        public void __DataBinding__control157(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The color for the owner name comes from GLOBAL.GetFullOrNullColor applied to
            // FILEOWNER_USERNAME, the same field the text below is built from.
            target.ForeColor = global::GLOBAL.GetFullOrNullColor(System.Web.UI.DataBinder.Eval(Container.DataItem, "FILEOWNER_USERNAME"));
            // The text is GetFullOrNull's result for FILEOWNER_USERNAME with the same constant 1,
            // formatted with the current culture.
            target.Text = global::System.Convert.ToString(global::GLOBAL.GetFullOrNull(System.Web.UI.DataBinder.Eval(Container.DataItem, "FILEOWNER_USERNAME"), 1), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Places the owner label alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control156(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control157();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Owner column. Its header comes from the FileOwner resource key, and it sorts by the raw
        /// FILEOWNER_USERNAME field rather than by the helper's displayed output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control155() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control156), null);
            @__ctrl.SortExpression = "FILEOWNER_USERNAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "FileOwner"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the creation time, with one static slot left unset and one bound slot at
        /// index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control160() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control160);
            return @__ctrl;
        }
        
        public void __DataBind__control160(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // FILEINST_CREATEDDATE is formatted with the current culture, so the same stored value
            // can read differently from one request culture to another.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "FILEINST_CREATEDDATE"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Places the creation-time literal alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control159(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control160();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Created-date column. Sorting uses the raw FILEINST_CREATEDDATE value, so if that field
        /// holds a date type, rows are ordered by date rather than by their displayed text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control158() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159), null);
            @__ctrl.SortExpression = "FILEINST_CREATEDDATE";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "CreatedDate"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the FOUND field, with the same one-static, one-bound layout as the other
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control163() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control163);
            return @__ctrl;
        }
        
        public void __DataBind__control163(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // FOUND is formatted with the current culture. For example, a numeric value of 1234.5
            // renders as 1234.5 under en-US and as 1234,5 under fr-FR.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "FOUND"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Places the FOUND literal alone in each row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control163();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Found column. Its header comes from the Found resource key, and it sorts by the FOUND
        /// field itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control161() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control162), null);
            @__ctrl.SortExpression = "FOUND";
            @__ctrl.HeaderText = global::System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Found"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LICENSED label. Its ID and EnableTheming are set after the skin call, so the
        /// skin cannot override them, and its text comes only from the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control166() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LICENSED";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control166);
            return @__ctrl;
        }
        
        /// <summary>
        ///LICENSED control data binding method.
        ///</summary>
        public void __DataBinding__control166(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Text is the row's LICENSED value, converted with the current culture; a null or
            // DBNull value leaves the label empty.
            target.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "LICENSED"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Fills one template instance with a whitespace literal, the LICENSED label and a closing
        /// whitespace literal, in that order. Each call builds a new label, so every row binds its
        /// own copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
    }
}

#pragma warning restore 1591

/*
 * Builds the server control tree for the page at ~/Products.aspx, a report grid shown inside the
 * ContentPlaceHolder1 region of ~/MasterPage.master. The framework constructs the page and then
 * calls FrameworkInitialize, which sets the master page and theme, runs InitializeCulture and
 * registers a content template whose builder, __BuildControlContent1, later creates the heading
 * labels, an ObjectDataSource, a twelve-column GridView, export and print buttons, a back link and
 * two hidden fields. Each grid column is a TemplateField whose item template creates fresh
 * controls for every row, and each such control's DataBinding handler reads named fields of that
 * row's data item through DataBinder.Eval. Row event handlers, the export click handler and
 * helpers such as GetProductUrl, CanGoToDetails and GetDisallowed live in the Products base class.
 * Two static fields hold the file dependency list, so it is built once and shared by all page
 * instances.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Products
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class products_aspx : global::Products, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first constructed instance has stored __fileDependencies; later
        /// instances read true and skip rebuilding the list. Being static, it is shared by every
        /// instance of this page in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies for the four paths listed in the
        /// constructor. FrameworkInitialize hands it to AddWrappedFileDependencies on every
        /// instance, so the constructor must have filled it first.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// products_aspx Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public products_aspx() {
            // Runs for each page instance. The app-relative path is set every time, while the
            // dependency paths (the page markup, the master page markup and the two code files)
            // are collected only when the static flag is still false.
            global::System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            this.AppRelativeVirtualPath = "~/Products.aspx";
            // Only the first instance takes this branch; any later instance finds the flag true
            // and reuses the stored dependency object.
            if ((global::ASP.products_aspx.@__initialized == false)) {
                dependencies = new System.Collections.Generic.List<string>();
                dependencies.Add("~/Products.aspx");
                dependencies.Add("~/MasterPage.master");
                dependencies.Add("~/MasterPage.master.cs");
                dependencies.Add("~/Products.aspx.cs");
                // GetWrappedFileDependencies takes a string array, so the list is copied into an
                // array sized to its Count, which here is 4.
                dependenciesArray = new string[dependencies.Count];
                dependencies.CopyTo(dependenciesArray);
                global::ASP.products_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                // Set after the field is assigned, so the flag is true only once a dependency
                // object has been stored.
                global::ASP.products_aspx.@__initialized = true;
            }
            // Set outside the one-time block because it applies to the server object of the
            // current request, not to shared state. ScriptTimeout is measured in seconds, so
            // 30,000,000 is about 347 days.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabelTitle() {
            // Creates the page heading label and stores it in the LabelTitle field so code-behind
            // can reach it. SkinID selects the TitleLabel skin of the page theme. The text comes
            // from the global resource class Resource under key ReportByProducts; if that lookup
            // returns null, Convert.ToString yields an empty string and the heading renders empty
            // instead of throwing.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelTitle";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "ReportByProducts"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            // Builds a message label that starts hidden: with Visible false nothing is rendered
            // for it until code-behind sets Visible to true. The text "Label" is only seen if that
            // code leaves Text unchanged.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // With theming off, skins from the Basic theme cannot override the red color and the
            // 100 percent width set below.
            @__ctrl.EnableTheming = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "Label";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlTitle2() {
            // First of two heading labels inside the hidden Titles div. It has the TitleLabel skin
            // but no text, so any text must come from code-behind through the Title2 field.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Title2 = @__ctrl;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Title2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlTitle3() {
            // Same as Title2 except for its ID and the Title3 field it is stored in.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Title3 = @__ctrl;
            @__ctrl.SkinID = "TitleLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Title3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlTitles() {
            // Builds a server div with ID Titles that holds Title2 and Title3. Because the div is
            // hidden, neither label renders, whatever its own Visible value, until code-behind
            // makes the div visible.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Titles = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Titles";
            @__ctrl.Visible = false;
            // Children are added through IParserAccessor in render order: whitespace, Title2,
            // whitespace, Title3, whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlTitle2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlTitle3();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlObjectDataSource1() {
            // Configures the grid's data source. At select time it resolves the type named in
            // TypeName, GLOBAL, and calls its GetList method. No select parameters are set, so
            // GetList is matched with no arguments, and nothing here enables data-source paging,
            // so the whole result is returned on each select. The ID ObjectDataSource1 must match
            // GridView1.DataSourceID.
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
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control5() {
            // Creates the hyperlink in a Product cell. The item template calls this once per row,
            // so the ID ComputersPageLink1 repeats on every row. Each GridViewRow is its own
            // naming container, so the rendered IDs still differ. URL, text and underline are set
            // per row in __DataBinding__control5.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputersPageLink1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when a row binds. The sender is that row's hyperlink, and its BindingContainer is
        /// the GridViewRow, whose DataItem is the current record. Underline follows CanGoToDetails,
        /// which takes no row data. GetProductUrl builds the URL from the row's PRODUCT_ID and
        /// DISALLOWED values, and the text is the PRODUCT field. DataBinder.Eval throws if the
        /// record has no field with the given name, and a DBNull value converts to an empty string.
        /// </summary>
        public void @__DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Font.Underline = this.CanGoToDetails();
            @__ctrl.NavigateUrl = global::System.Convert.ToString(this.GetProductUrl(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT_ID"), System.Web.UI.DataBinder.Eval(Container.DataItem, "DISALLOWED")), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            // Fills one Product cell with the hyperlink from __BuildControl__control5 set between
            // two whitespace literals. The template calls this for each data row and passes in the
            // cell as @__ctrl.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control3() {
            // First grid column. The item template wraps __BuildControl__control4 so that every
            // row gets its own controls. The null second argument means no values are extracted
            // back from the template, so the column is display-only. Clicking the header passes
            // the sort expression PRODUCT to the data source, and the header text comes from
            // resource key Product.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4), null);
            @__ctrl.SortExpression = "PRODUCT";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Product"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            // Creates the literal that shows one Publisher cell. The arguments (1, 1) give one
            // static slot and one data-bound slot; only bound slot 0 is ever filled, so only the
            // bound text renders.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads MANUFACTURER_NAME from the row's data item and writes it into bound slot 0. A null
        /// or DBNull value becomes an empty string, so the cell renders empty.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "MANUFACTURER_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control @__ctrl) {
            // Puts the single literal straight into the cell with no surrounding whitespace, so
            // the cell holds exactly the bound text.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control6() {
            // Second column: header from resource key Publisher, sorted by MANUFACTURER_NAME,
            // cells built by __BuildControl__control7.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            @__ctrl.SortExpression = "MANUFACTURER_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Publisher"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            // Literal for a Licensing cell, with the same single bound slot as the Publisher
            // literal.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes PRODUCTLICENSING_NAME into bound slot 0, formatted with the current culture.
        /// </summary>
        public void @__DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCTLICENSING_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            // Adds only the licensing literal to the cell, with no whitespace around it.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control9() {
            // Third column: header from resource key Licensing, sorted by PRODUCTLICENSING_NAME.
            // The sort expression must name a field of the data that GetList returns for header
            // sorting to work.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            @__ctrl.SortExpression = "PRODUCTLICENSING_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Licensing"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
            // Literal for a Category cell, set up like the other single-slot literals.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes PRODUCTCATEGORY_NAME into the cell's bound slot. If the record has no such field,
        /// Eval throws during row binding.
        /// </summary>
        public void @__DataBind__control14(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCTCATEGORY_NAME"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            // Puts the category literal alone in the cell.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control12() {
            // Fourth column: header from resource key Category, sorted by PRODUCTCATEGORY_NAME.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            @__ctrl.SortExpression = "PRODUCTCATEGORY_NAME";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Category"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control17() {
            // Second hyperlink of each row, in the Found column. It follows the same URL and
            // underline rules as the Product link but shows a different field. Its ID,
            // ComputersPageLink2, repeats per row just like ComputersPageLink1.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ComputersPageLink2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// Underline and NavigateUrl come from the same calls as in __DataBinding__control5, so
        /// both links in a row lead to the same address; only the text differs, taken here from
        /// FOUND. If FOUND holds a number, Convert.ToString formats it with the current culture, so
        /// 1234.5 renders as "1234,5" under a culture whose decimal separator is a comma.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Font.Underline = this.CanGoToDetails();
            @__ctrl.NavigateUrl = global::System.Convert.ToString(this.GetProductUrl(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT_ID"), System.Web.UI.DataBinder.Eval(Container.DataItem, "DISALLOWED")), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "FOUND"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(global::System.Web.UI.Control @__ctrl) {
            // The <b> and </b> tags are separate literals around the HyperLink, so the bold markup
            // wraps the link rather than being part of its text.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <b>"));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n  \t\t  "));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control15() {
            // Fifth column. ItemStyle right-aligns the data cells but not the header. Sort key is
            // FOUND and header key is Found.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.SortExpression = "FOUND";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Found"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control20() {
            // Label for a Licensed cell. The fixed ID LICENSED lets row-level code find it in a
            // row with FindControl, and with theming off, theme skins cannot restyle it.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LICENSED";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the label text to the row's LICENSED value, formatted with the current culture.
        /// DBNull gives an empty label.
        /// </summary>
        public void @__DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "LICENSED"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.Control @__ctrl) {
            // Places the LICENSED label between whitespace literals in the cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control18() {
            // Sixth column, right-aligned. Header key is Licensed and sort key is LICENSED.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.SortExpression = "LICENSED";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Licensed"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control23() {
            // Label for a cell under the Required header. Its ID, LabelDiff, is the name row code
            // would pass to FindControl.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelDiff";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the row's DIFF value. Only the text is set here; any styling by value would have
        /// to happen in row handlers.
        /// </summary>
        public void @__DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "DIFF"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.Control @__ctrl) {
            // Places LabelDiff between whitespace literals in the cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control21() {
            // Seventh column: right-aligned, sorted by DIFF, with its header taken from resource
            // key Required.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.SortExpression = "DIFF";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Required"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
            // Literal for a Profile cell with one bound slot.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes SWPROFILE into the bound slot; null and DBNull become empty text.
        /// </summary>
        public void @__DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "SWPROFILE"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.Control @__ctrl) {
            // Adds the profile literal to the cell with no whitespace around it.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control24() {
            // Eighth column: header key Profile, sort key SWPROFILE, not right-aligned.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            @__ctrl.SortExpression = "SWPROFILE";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Profile"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control29() {
            // Literal for a Note cell with one bound slot.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes PRODUCT_NOTE into the bound slot, formatted with the current culture.
        /// </summary>
        public void @__DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "PRODUCT_NOTE"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.Control @__ctrl) {
            // Adds the note literal alone to the cell.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control27() {
            // Ninth column: header key Note, sort key PRODUCT_NOTE.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            @__ctrl.SortExpression = "PRODUCT_NOTE";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Note"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control32() {
            // Literal for a cell under the ToLegalize header.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control32);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes LEGALIZED_COUNT into the bound slot. A numeric value gets current-culture
        /// formatting, and DBNull shows as empty.
        /// </summary>
        public void @__DataBind__control32(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "LEGALIZED_COUNT"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.Control @__ctrl) {
            // Adds the literal alone to the cell.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            // Tenth column: right-aligned, sorted by LEGALIZED_COUNT, header key ToLegalize.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.SortExpression = "LEGALIZED_COUNT";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "ToLegalize"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control35() {
            // Literal for a cell under the ToUninstall header.
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control35);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes UNINSTALL_COUNT into the bound slot, formatted like the other count fields.
        /// </summary>
        public void @__DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.IDataItemContainer Container;
            System.Web.UI.DataBoundLiteralControl target;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, global::System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "UNINSTALL_COUNT"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            // Adds the literal alone to the cell.
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control33() {
            // Eleventh column: right-aligned, sorted by UNINSTALL_COUNT, header key ToUninstall.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34), null);
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
            @__ctrl.SortExpression = "UNINSTALL_COUNT";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "ToUninstall"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control38() {
            // Label for the State cell, found by ID DISALLOWED within a row. Theming is off for
            // it, as for the other row labels.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DISALLOWED";
            @__ctrl.EnableTheming = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other cells, the shown text is not the raw field. The DISALLOWED value goes
        /// through the static Products.GetDisallowed, and its result is converted to a string with
        /// the current culture.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(global::Products.GetDisallowed(System.Web.UI.DataBinder.Eval(Container.DataItem, "DISALLOWED")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(global::System.Web.UI.Control @__ctrl) {
            // Adds the DISALLOWED label to the cell with no whitespace around it.
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control36() {
            // Last column. It sorts by the raw DISALLOWED field, so row order follows the stored
            // values and not the text GetDisallowed produces. Header key is State.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control37), null);
            @__ctrl.SortExpression = "DISALLOWED";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "State"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Adds the twelve template columns to the grid. The Add order is the left-to-right
            // display order: Product, Publisher, Licensing, Category, Found, Licensed, Required,
            // Profile, Note, ToLegalize, ToUninstall, State, named by header resource key. Any
            // code that reaches cells by index depends on this order.
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2;
            __ctrl2 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.TemplateField __ctrl3;
            __ctrl3 = this.__BuildControl__control9();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.TemplateField __ctrl4;
            __ctrl4 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.TemplateField __ctrl7;
            __ctrl7 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.TemplateField __ctrl8;
            __ctrl8 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10;
            __ctrl10 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.TemplateField __ctrl11;
            __ctrl11 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.TemplateField __ctrl12;
            __ctrl12 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl12);
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            // Builds the report grid and stores it in GridView1. With AutoGenerateColumns false,
            // only the twelve template columns appear, not one per data field.
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AutoGenerateColumns = false;
            global::System.Web.UI.WebControls.GridView target;
            // A one-element key array: each row's DataKeys entry holds its PRODUCT_ID, which the
            // grid keeps across postbacks so handlers can tell which product a row shows without
            // rebinding.
            string[] __stringArray1 = new string[1];
            __stringArray1[0] = "PRODUCT_ID";
            target = @__ctrl;
            target.DataKeyNames = __stringArray1;
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            // Linking by ID makes the grid pull its rows from ObjectDataSource1 when it binds, and
            // select again when the page index or sort changes.
            @__ctrl.DataSourceID = "ObjectDataSource1";
            // Paging is on with 10,000 rows per page. A result of 25,000 rows shows as three pages
            // (10,000, 10,000 and 5,000), and a result of 10,000 rows or fewer fits on one page,
            // so no pager shows.
            @__ctrl.PageSize = 10000;
            // Columns are filled while the tree is built, so they exist before any data binding.
            this.__BuildControl__control2(@__ctrl.Columns);
            // RowCreated fires for every row, header and footer included, both on first bind and
            // when rows are rebuilt from view state on postback. RowDataBound fires only while
            // rows are bound to data, after the DataBinding handlers of the template controls have
            // run.
            @__ctrl.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowCreated);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton_Export() {
            // Export button with its text and tooltip from resource keys Export and ExportToExcel.
            // On postback, Button_Export_Click on the base class handles the click.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button_Export = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Export";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Export"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "ExportToExcel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Button_Export_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlButton_Print() {
            // Print button styled by the theme, with text and tooltip from resource keys Print and
            // Tooltip_Print.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button_Print = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Print";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Print"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Tooltip_Print"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbuttons() {
            // Div with ID buttons that holds Export then Print. The align attribute is written as
            // a plain HTML attribute through IAttributeAccessor.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.buttons = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "buttons";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("align", "left");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_Export();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_Print();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlHyperLink_Back() {
            // Back link stored in HyperLink_Back. The app-relative ~/Default.aspx is resolved to a
            // site path at render time, and the text comes from resource key Back.
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink_Back = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink_Back";
            @__ctrl.NavigateUrl = "~/Default.aspx";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("Resource", "Back"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhiddenSum1() {
            // Hidden input that starts at "0". On postback its value comes from the posted form,
            // so code-behind can carry a value between requests in it.
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hiddenSum1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum1";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhiddenSum2() {
            // Second hidden input, set up the same way as hiddenSum1 with a starting value of "0".
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hiddenSum2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenSum2";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlelnovo_bottom() {
            // Div with ID elnovo_bottom that holds only a <br />; code-behind can reach it through
            // the elnovo_bottom field.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.elnovo_bottom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "elnovo_bottom";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // Fills the ContentPlaceHolder1 region. Static HTML literals open a div with id
            // content, and the controls are then added in render order: heading, message label,
            // Titles div, data source, grid, buttons, back link, two hidden fields and the bottom
            // div. The data source and grid share this container, which is where the grid looks up
            // its DataSourceID.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the content div and the h3 that wraps LabelTitle. The matching </h3> follows
            // in the next literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div id=content>\r\n  <h3>"));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabelTitle();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h3><br />\r\n  "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControlTitles();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.ObjectDataSource __ctrl4;
            __ctrl4 = this.__BuildControlObjectDataSource1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.GridView __ctrl5;
            __ctrl5 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControlbuttons();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl7;
            __ctrl7 = this.__BuildControlHyperLink_Back();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.HiddenField __ctrl8;
            __ctrl8 = this.__BuildControlhiddenSum1();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControlhiddenSum2();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControlelnovo_bottom();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// Build a tree of all controls on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.products_aspx @__ctrl) {
            // Master page and theme are set here because both must be fixed before the PreInit
            // stage ends; setting them later throws.
            @__ctrl.MasterPageFile = "~/MasterPage.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Theme = "Basic";
            @__ctrl.ViewStateEncryptionMode = global::System.Web.UI.ViewStateEncryptionMode.Never;
            // Runs before any content is built, so resource lookups and the current-culture
            // conversions in the build and binding methods use the culture it sets.
            this.InitializeCulture();
            // Registers the builder for ContentPlaceHolder1. The master page instantiates it into
            // its placeholder with that ID, so renaming that placeholder means changing this name.
            this.AddContentTemplate("ContentPlaceHolder1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace directly under the page. The visible content comes from the template
            // registered above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Initialize FileDependencies
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: base setup first, then the control tree, then the dependency object
            // stored by the constructor. The constructor always runs before this override, so the
            // static field is already set.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.products_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode returns a constant, so every instance of this page type reports the same
        /// hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1343723504;
        }
        
        /// <summary>
        /// ProcessRequest fulfils IHttpHandler by passing the request to Page.ProcessRequest, which
        /// builds the tree through FrameworkInitialize and runs the page life cycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591

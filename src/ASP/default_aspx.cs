/*
 * Builds the control tree of the Default.aspx page and hands it to a master page.
 * __BuildControlTree registers one content template for ContentPlaceHolder1. When that template
 * runs, __BuildControlContent1 calls the __BuildControl methods top to bottom; each named control
 * is created, stored in its inherited field of the same name, configured and appended as a child.
 * Literal markup strings sit between the controls, so the order of AddParsedSubObject calls is the
 * order of the rendered HTML. Several div panels start hidden, and click, selection and
 * row-created events go to handlers inherited from _Default. A static flag and dependency list,
 * filled by the first constructor call, are shared by all instances.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Page class the runtime creates for ~/Default.aspx. It derives from _Default, which supplies
    /// the control fields assigned below and every event handler these methods wire up, since none
    /// of them is declared in this class. It also implements IHttpHandler, so requests enter
    /// through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class default_aspx : _Default, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and is set to true by the first constructor call, just after
        /// __fileDependencies has been filled. Later instances then skip rebuilding the list. Being
        /// static, it is shared by every instance of this page in the application domain rather
        /// than held per request.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the wrapped form of the four dependency paths listed in the constructor, as
        /// returned by GetWrappedFileDependencies. FrameworkInitialize passes it to
        /// AddWrappedFileDependencies for each new page object. It is null until the first
        /// constructor call stores it.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Runs once for each page object the runtime creates. It sets the page's own virtual path,
        /// builds the shared dependency list only while __initialized is still false, and raises
        /// the script timeout on the instance. The path and timeout are per-object settings, so
        /// they are applied on every call; the dependency list is static, so it is built once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public default_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Default.aspx";
            // Check-then-set on the static flag: only an instance that sees false builds the list,
            // and every instance created after the flag reads true reuses the stored object.
            if ((default_aspx.__initialized == false)) {
                // The array has exactly four slots, matching the four assignments below: the page
                // markup, its master page, and the .cs files of each. Adding a dependency means
                // enlarging the array as well as assigning the new slot.
                dependencies = new string[4];
                dependencies[0] = "~/Default.aspx";
                dependencies[1] = "~/MasterPage.master";
                dependencies[2] = "~/MasterPage.master.cs";
                dependencies[3] = "~/Default.aspx.cs";
                // The list is stored before __initialized is set. As a result, once the flag reads
                // true the field already holds a value for FrameworkInitialize to pass on.
                default_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                default_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows roughly 347 days (30000000
            // / 86400 ≈ 347.2) for a single request. It is assigned on every construction because
            // it is a per-request setting reached through Server, not part of the shared static
            // state.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the error label. It starts with Visible false and the literal placeholder text
        /// Error, so no error area appears in the page until run-time code makes the label visible.
        /// The label is the first child of the content area, placed ahead of the current-user
        /// block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelError() {
            System.Web.UI.WebControls.Label LabelError;
            LabelError = new System.Web.UI.WebControls.Label();
            this.LabelError = LabelError;
            LabelError.TemplateControl = this;
            // SkinID has to be assigned before ApplyStyleSheetSkin, because that call looks up the
            // skin by the control's SkinID. If the two lines were swapped, the lookup would use
            // the control type's default skin instead of the LongLabel skin.
            LabelError.SkinID = "LongLabel";
            LabelError.ApplyStyleSheetSkin(this);
            LabelError.ID = "LabelError";
            // ForeColor and Text are assigned after ApplyStyleSheetSkin, so these values replace
            // anything the style sheet skin set for the same properties. Properties a skin sets
            // that are not assigned here keep the skin's values.
            LabelError.ForeColor = System.Drawing.Color.Red;
            LabelError.Text = "Error";
            LabelError.Visible = false;
            return LabelError;
        }

        /// <summary>
        /// Creates the caption label of the current-user block, using the LongLabel skin. Its text
        /// is the localized User entry, read when the content template runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelUser() {
            System.Web.UI.WebControls.Label LabelUser;
            LabelUser = new System.Web.UI.WebControls.Label();
            this.LabelUser = LabelUser;
            LabelUser.SkinID = "LongLabel";
            LabelUser.ApplyStyleSheetSkin(this);
            LabelUser.ID = "LabelUser";
            // GetGlobalResourceObject reads key User from the global resource class Resource for
            // the current UI culture. Convert.ToString then turns the object into text, yielding
            // an empty string rather than throwing if the lookup returns null. Every localized
            // Text and ToolTip below follows this same pattern with its own key.
            LabelUser.Text = Convert.ToString(GetGlobalResourceObject("Resource", "User"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelUser;
        }

        /// <summary>
        /// Creates the box that displays the current user. It is 250 pixels wide and borderless, so
        /// it looks like plain text while still rendering as an input element. It starts with no
        /// Text; the value has to be assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlCurrentUser() {
            System.Web.UI.WebControls.TextBox CurrentUser;
            CurrentUser = new System.Web.UI.WebControls.TextBox();
            this.CurrentUser = CurrentUser;
            CurrentUser.ApplyStyleSheetSkin(this);
            CurrentUser.ID = "CurrentUser";
            // With ReadOnly set, the browser does not let the user edit the box, and ASP.NET does
            // not copy a posted value back into Text. Text therefore keeps whatever the server
            // last assigned or restored from view state.
            CurrentUser.ReadOnly = true;
            CurrentUser.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            CurrentUser.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            return CurrentUser;
        }

        /// <summary>
        /// Builds the current-user div, which is explicitly visible. The literals put LabelUser
        /// inside an h2 element and follow CurrentUser with two line breaks. Moving one of the
        /// AddParsedSubObject calls would split the opening and closing h2 tags apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlDivCurrentUser() {
            System.Web.UI.HtmlControls.HtmlGenericControl DivCurrentUser;
            DivCurrentUser = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DivCurrentUser = DivCurrentUser;
            // Gives the div this page as its TemplateControl. The same assignment recurs on other
            // controls created inside the content template, tying each of them to this page.
            DivCurrentUser.TemplateControl = this;
            DivCurrentUser.ID = "DivCurrentUser";
            DivCurrentUser.Visible = true;
            // AddParsedSubObject appends a child at the end of the container's child list, so call
            // order equals render order. Every container method below relies on the same rule.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(DivCurrentUser));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelUser();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n  "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControlCurrentUser();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  <br />\r\n  "));
            return DivCurrentUser;
        }

        /// <summary>
        /// Creates the caption label of the computer-selection block. The style sheet skin is
        /// applied first; EnableTheming is then set to false, which keeps the page theme from
        /// skinning the label as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelComputer() {
            System.Web.UI.WebControls.Label LabelComputer;
            LabelComputer = new System.Web.UI.WebControls.Label();
            this.LabelComputer = LabelComputer;
            LabelComputer.ApplyStyleSheetSkin(this);
            LabelComputer.ID = "LabelComputer";
            LabelComputer.EnableTheming = false;
            LabelComputer.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Computer2"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelComputer;
        }

        /// <summary>
        /// Creates the computer dropdown, 400 pixels wide. It gets no items here and has no
        /// AutoPostBack, so it starts empty. Its selection reaches the server only when some other
        /// control, such as Button_ShowComputer, posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlComputerList() {
            System.Web.UI.WebControls.DropDownList ComputerList;
            ComputerList = new System.Web.UI.WebControls.DropDownList();
            this.ComputerList = ComputerList;
            ComputerList.ApplyStyleSheetSkin(this);
            ComputerList.ID = "ComputerList";
            ComputerList.EnableTheming = false;
            ComputerList.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            return ComputerList;
        }

        /// <summary>
        /// Creates the localized Show button for the selected computer; its tooltip comes from key
        /// Tooltip_ShowComputer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowComputer() {
            System.Web.UI.WebControls.Button Button_ShowComputer;
            Button_ShowComputer = new System.Web.UI.WebControls.Button();
            this.Button_ShowComputer = Button_ShowComputer;
            Button_ShowComputer.ApplyStyleSheetSkin(this);
            Button_ShowComputer.ID = "Button_ShowComputer";
            Button_ShowComputer.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Show"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowComputer.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowComputer"), System.Globalization.CultureInfo.CurrentCulture);
            // Click events are raised after posted form values have been loaded. By the time
            // Button_ShowComputer_Click runs, ComputerList.SelectedValue already reflects the
            // user's choice.
            Button_ShowComputer.Click += new System.EventHandler(this.Button_ShowComputer_Click);
            return Button_ShowComputer;
        }

        /// <summary>
        /// Creates a second computer button that starts hidden and gets only a tooltip here, no
        /// Text. Its handler is Button_ShowComputerSW_Click, which has no underscore before SW even
        /// though the control ID has one; search for the handler under that spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowComputer_SW() {
            System.Web.UI.WebControls.Button Button_ShowComputer_SW;
            Button_ShowComputer_SW = new System.Web.UI.WebControls.Button();
            this.Button_ShowComputer_SW = Button_ShowComputer_SW;
            Button_ShowComputer_SW.ApplyStyleSheetSkin(this);
            Button_ShowComputer_SW.ID = "Button_ShowComputer_SW";
            Button_ShowComputer_SW.Visible = false;
            Button_ShowComputer_SW.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowComputerSW"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowComputer_SW.Click += new System.EventHandler(this.Button_ShowComputerSW_Click);
            return Button_ShowComputer_SW;
        }

        /// <summary>
        /// Counterpart of the SW button with the same setup, using the tooltip key
        /// Tooltip_ShowComputerHW. Its handler name, Button_ShowComputerHW_Click, likewise drops
        /// the underscore that the ID Button_ShowComputer_HW has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowComputer_HW() {
            System.Web.UI.WebControls.Button Button_ShowComputer_HW;
            Button_ShowComputer_HW = new System.Web.UI.WebControls.Button();
            this.Button_ShowComputer_HW = Button_ShowComputer_HW;
            Button_ShowComputer_HW.ApplyStyleSheetSkin(this);
            Button_ShowComputer_HW.ID = "Button_ShowComputer_HW";
            Button_ShowComputer_HW.Visible = false;
            Button_ShowComputer_HW.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowComputerHW"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowComputer_HW.Click += new System.EventHandler(this.Button_ShowComputerHW_Click);
            return Button_ShowComputer_HW;
        }

        /// <summary>
        /// Builds the computer-selection div. It sets no Visible value, so it renders by default.
        /// Through IAttributeAccessor it receives class="noprint" in its HTML. Its children render
        /// in call order: the caption in an h2, the dropdown, then the Show, SW and HW buttons,
        /// with the HW button followed by a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControldivcomputer() {
            System.Web.UI.HtmlControls.HtmlGenericControl divcomputer;
            divcomputer = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divcomputer = divcomputer;
            divcomputer.TemplateControl = this;
            divcomputer.ID = "divcomputer";
            ((System.Web.UI.IAttributeAccessor)(divcomputer)).SetAttribute("class", "noprint");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(divcomputer));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelComputer();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n  "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlComputerList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_ShowComputer();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlButton_ShowComputer_SW();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlButton_ShowComputer_HW();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            return divcomputer;
        }

        /// <summary>
        /// Creates the link shown in each row's computer-name cell. A new instance is made for
        /// every row, all with the same ID ComputerPageLink. The IDs do not clash because each
        /// GridViewRow is a naming container, so row.FindControl("ComputerPageLink") finds that
        /// row's link. Nothing is filled in until the DataBinding handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control5() {
            System.Web.UI.WebControls.HyperLink _ctrl;
            _ctrl = new System.Web.UI.WebControls.HyperLink();
            _ctrl.TemplateControl = this;
            _ctrl.ApplyStyleSheetSkin(this);
            _ctrl.ID = "ComputerPageLink";
            _ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control5);
            return _ctrl;
        }
        
        /// <summary>
        /// Fills a row's link while that row is being data-bound. BindingContainer is the row,
        /// which is cast to IDataItemContainer to reach the row's DataItem. DataBinder.Eval throws
        /// if the item has no field with the given name, so the data source must supply COMPUTER_ID
        /// and COMPUTER_NAME.
        /// </summary>
        public void __DataBinding__control5(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            // The cast throws InvalidCastException if the link ends up inside a binding container
            // that does not implement IDataItemContainer. Inside GridView rows it succeeds.
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Appends the key to a relative URL: a COMPUTER_ID of 42 gives Computer.aspx?ID=42. If
            // Eval returns null, string concatenation treats it as empty, giving Computer.aspx?ID=
            // with nothing after the equals sign.
            target.NavigateUrl = Convert.ToString(("Computer.aspx?ID=" + DataBinder.Eval(Container.DataItem, "COMPUTER_ID")), System.Globalization.CultureInfo.CurrentCulture);
            // The name field passes through GLOBAL.GetFullOrNull with the argument 0, and the
            // result is converted to text and then HTML-encoded. Convert.ToString maps null and
            // DBNull to an empty string. Encoding turns a result such as A&B <x> into A&amp;B
            // &lt;x&gt;, so markup characters display as text.
            target.Text = HttpUtility.HtmlEncode(Convert.ToString(GLOBAL.GetFullOrNull(DataBinder.Eval(Container.DataItem, "COMPUTER_NAME"), 0), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template build method. The grid calls it once per data row with that row's cell for this
        /// column, so every row receives its own link from __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.HyperLink _ctrl;
            _ctrl = this.__BuildControl__control5();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Defines the first grid column. Its header text is the localized ComputerName entry, and
        /// its sort key is COMPUTER_NAME.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control3() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            // The template builder wraps __BuildControl__control4 for instantiating rows. The null
            // second argument means no two-way bound values are extracted from the cell, so this
            // column can only display data.
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4), null);
            // With sorting enabled on the grid, the header becomes a link that posts back this
            // string as the sort expression. The string must match a field or sort key the
            // data-binding code understands.
            _ctrl.SortExpression = "COMPUTER_NAME";
            _ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("Resource", "ComputerName"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Creates the literal that displays a row's registration number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            // The constructor arguments reserve one static-text slot and one data-bound slot. Only
            // data-bound slot 0 is filled (in __DataBind__control8), so the cell renders just the
            // encoded value with no static text around it.
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return _ctrl;
        }
        
        /// <summary>
        /// Binds COMPUTER_NUMBER into the row's literal. Convert.ToString formats with
        /// CurrentCulture, which matters for non-integer numbers: a value of 1.5 would appear as
        /// 1,5 under a culture whose decimal separator is a comma. Null or DBNull gives an empty
        /// cell.
        /// </summary>
        public void __DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_NUMBER"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the registration-number column. The grid calls it once per row
        /// and it adds one new literal per call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Second grid column, registration number, sorted by COMPUTER_NUMBER and headed by the
        /// localized RegNumber entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control6() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7), null);
            _ctrl.SortExpression = "COMPUTER_NUMBER";
            _ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("Resource", "RegNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the model column, with the same one-static and one-bound
        /// slot layout as the registration-number literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control11() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control11);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded COMPUTER_MODEL value into bound slot 0. A model name containing angle
        /// brackets or ampersands is escaped rather than rendered as markup.
        /// </summary>
        public void __DataBind__control11(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_MODEL"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the model column. It adds one literal to each row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Third grid column, model, sorted by COMPUTER_MODEL and headed by the localized Model
        /// entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control9() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            _ctrl.SortExpression = "COMPUTER_MODEL";
            _ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("Resource", "Model"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Unlike the other cells, the product-number cell uses a Label with the ID ProductNumber,
        /// so code can reach a row's value with row.FindControl("ProductNumber"). Each row gets its
        /// own label, and the row naming container keeps the repeated ID unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control14() {
            System.Web.UI.WebControls.Label _ctrl;
            _ctrl = new System.Web.UI.WebControls.Label();
            _ctrl.TemplateControl = this;
            _ctrl.ApplyStyleSheetSkin(this);
            _ctrl.ID = "ProductNumber";
            // Theming is turned off after the style sheet skin has already been applied, so only
            // the page theme is kept away from the label.
            _ctrl.EnableTheming = false;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return _ctrl;
        }
        
        /// <summary>
        /// Fills the product-number label while its row is data-bound, using the same row and
        /// DataItem route as the other column binders.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A Label writes its Text into the response without escaping it, so HtmlEncode at this
            // point is what keeps a product number containing < or & from being read as markup.
            target.Text = HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_PRODUCTNUMBER"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Adds three children to each product-number cell: a whitespace literal, the label, and
        /// another whitespace literal. Code that indexes cell.Controls by position has to skip the
        /// leading literal, so the label sits at index 1; looking it up by ID avoids depending on
        /// that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          "));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t  "));
        }

        /// <summary>
        /// Fourth grid column, product number, sorted by COMPUTER_PRODUCTNUMBER and headed by the
        /// localized ProductNumber entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control12() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            _ctrl.SortExpression = "COMPUTER_PRODUCTNUMBER";
            _ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("Resource", "ProductNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the COMPUTER_ITEM1 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control17);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded COMPUTER_ITEM1 value into bound slot 0; null or DBNull gives an empty
        /// cell.
        /// </summary>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_ITEM1"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the COMPUTER_ITEM1 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Fifth grid column. It is sortable by COMPUTER_ITEM1 and gets no localized header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control15() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            // The header starts as an empty string, so the column has no heading text unless
            // HeaderText is assigned at run time. The same holds for the three item columns and
            // the custom-item column that follow.
            _ctrl.HeaderText = "";
            _ctrl.SortExpression = "COMPUTER_ITEM1";
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the COMPUTER_ITEM2 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control20() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control20);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded COMPUTER_ITEM2 value for the row being bound.
        /// </summary>
        public void __DataBind__control20(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_ITEM2"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the COMPUTER_ITEM2 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Sixth grid column, sortable by COMPUTER_ITEM2, with an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control18() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            _ctrl.HeaderText = "";
            _ctrl.SortExpression = "COMPUTER_ITEM2";
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the COMPUTER_ITEM3 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control23() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control23);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded COMPUTER_ITEM3 value for the row being bound.
        /// </summary>
        public void __DataBind__control23(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_ITEM3"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the COMPUTER_ITEM3 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control23();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Seventh grid column, sortable by COMPUTER_ITEM3, with an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control21() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            _ctrl.HeaderText = "";
            _ctrl.SortExpression = "COMPUTER_ITEM3";
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the COMPUTER_ITEM4 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control26() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control26);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded COMPUTER_ITEM4 value for the row being bound.
        /// </summary>
        public void __DataBind__control26(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "COMPUTER_ITEM4"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the COMPUTER_ITEM4 column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control26();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Eighth grid column, sortable by COMPUTER_ITEM4, with an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control24() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25), null);
            _ctrl.HeaderText = "";
            _ctrl.SortExpression = "COMPUTER_ITEM4";
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the custom-item column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control29() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control29);
            return _ctrl;
        }
        
        /// <summary>
        /// Writes the encoded CUSTOMITEM_NAME value. Like every other bound field, the name must
        /// exist on the row's data item or DataBinder.Eval throws.
        /// </summary>
        public void __DataBind__control29(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "CUSTOMITEM_NAME"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the custom-item column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Ninth grid column, sortable by CUSTOMITEM_NAME, with an empty header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control27() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            _ctrl.HeaderText = "";
            _ctrl.SortExpression = "CUSTOMITEM_NAME";
            return _ctrl;
        }

        /// <summary>
        /// Creates the per-row literal for the scan-date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control32() {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            _ctrl.TemplateControl = this;
            _ctrl.DataBinding += new System.EventHandler(this.__DataBind__control32);
            return _ctrl;
        }
        
        /// <summary>
        /// Binds the scan date for the row being bound.
        /// </summary>
        public void __DataBind__control32(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            System.Web.UI.IDataItemContainer Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // A DateTime value converted with CurrentCulture uses that culture's general pattern,
            // short date plus long time. The same stored scan therefore shows differently for
            // users whose cultures differ, and the result is HTML-encoded like the other cells.
            target.SetDataBoundString(0, HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(Container.DataItem, "SCAN_DATE"), System.Globalization.CultureInfo.CurrentCulture)));
        }

        /// <summary>
        /// Template build method for the scan-date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl _ctrl;
            _ctrl = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(_ctrl);
        }

        /// <summary>
        /// Tenth and last grid column. It is sorted by SCAN_DATE and headed by the localized
        /// ScanDate entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control30() {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = new System.Web.UI.WebControls.TemplateField();
            _ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31), null);
            _ctrl.SortExpression = "SCAN_DATE";
            _ctrl.HeaderText = Convert.ToString(GetGlobalResourceObject("Resource", "ScanDate"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Adds the ten template columns to the grid. The order of the Add calls is the
        /// left-to-right column order, so code using row.Cells by index depends on it: index 0
        /// holds the name link, 3 the product-number label and 9 the scan date. Inserting a column
        /// shifts every index after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField _ctrl;
            _ctrl = this.__BuildControl__control3();
            __ctrl.Add(_ctrl);
            System.Web.UI.WebControls.TemplateField _ctrl1;
            _ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(_ctrl1);
            System.Web.UI.WebControls.TemplateField _ctrl2;
            _ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(_ctrl2);
            System.Web.UI.WebControls.TemplateField _ctrl3;
            _ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(_ctrl3);
            System.Web.UI.WebControls.TemplateField _ctrl4;
            _ctrl4 = this.__BuildControl__control15();
            __ctrl.Add(_ctrl4);
            System.Web.UI.WebControls.TemplateField _ctrl5;
            _ctrl5 = this.__BuildControl__control18();
            __ctrl.Add(_ctrl5);
            System.Web.UI.WebControls.TemplateField _ctrl6;
            _ctrl6 = this.__BuildControl__control21();
            __ctrl.Add(_ctrl6);
            System.Web.UI.WebControls.TemplateField _ctrl7;
            _ctrl7 = this.__BuildControl__control24();
            __ctrl.Add(_ctrl7);
            System.Web.UI.WebControls.TemplateField _ctrl8;
            _ctrl8 = this.__BuildControl__control27();
            __ctrl.Add(_ctrl8);
            System.Web.UI.WebControls.TemplateField _ctrl9;
            _ctrl9 = this.__BuildControl__control30();
            __ctrl.Add(_ctrl9);
        }

        /// <summary>
        /// Builds the computer list grid, stretched to 100 percent of the available width. Its
        /// columns are added at construction time, so they exist before any DataBind call, and the
        /// row-created event is wired to the inherited GridView_ComputerList_RowCreated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView_ComputerList() {
            System.Web.UI.WebControls.GridView GridView_ComputerList;
            GridView_ComputerList = new System.Web.UI.WebControls.GridView();
            this.GridView_ComputerList = GridView_ComputerList;
            GridView_ComputerList.TemplateControl = this;
            GridView_ComputerList.ApplyStyleSheetSkin(this);
            // With automatic columns off, only the ten template fields appear, even when the data
            // source has further fields.
            GridView_ComputerList.AutoGenerateColumns = false;
            // After binding, DataKeys[i].Value holds COMPUTER_ID for row i, so a handler can get a
            // row's computer without reading its cells. Binding fails if the data lacks this
            // field.
            GridView_ComputerList.DataKeyNames = new string[] {
                    "COMPUTER_ID"};
            GridView_ComputerList.ID = "GridView_ComputerList";
            // The AllowPaging, AllowSorting and PageSize settings act together. Paging is on, but
            // with a page size of 10000 a result of up to 10000 rows fits on one page; 10001 rows
            // would give two pages, the second holding a single row. Sorting makes each header
            // with a SortExpression post back that expression.
            GridView_ComputerList.AllowPaging = true;
            GridView_ComputerList.AllowSorting = true;
            GridView_ComputerList.PageSize = 10000;
            GridView_ComputerList.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            this.__BuildControl__control2(GridView_ComputerList.Columns);
            // RowCreated fires for every row the grid creates, including header, footer and pager
            // rows, both while binding and when rows are rebuilt from view state on postback. The
            // handler therefore has to check the row type before touching data cells.
            GridView_ComputerList.RowCreated += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView_ComputerList_RowCreated);
            return GridView_ComputerList;
        }

        /// <summary>
        /// Creates the heading of the group-selection panel, using the LongLabel skin and the
        /// localized SelectGroupHead entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelSelectGroup() {
            System.Web.UI.WebControls.Label LabelSelectGroup;
            LabelSelectGroup = new System.Web.UI.WebControls.Label();
            this.LabelSelectGroup = LabelSelectGroup;
            LabelSelectGroup.SkinID = "LongLabel";
            LabelSelectGroup.ApplyStyleSheetSkin(this);
            LabelSelectGroup.ID = "LabelSelectGroup";
            LabelSelectGroup.Text = Convert.ToString(GetGlobalResourceObject("Resource", "SelectGroupHead"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelSelectGroup;
        }

        /// <summary>
        /// The include-child-groups checkbox posts back as soon as it is toggled. No CheckedChanged
        /// handler is attached in this method, so the new Checked value is simply available to
        /// whatever code runs during that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlIncludeChildGroups() {
            System.Web.UI.WebControls.CheckBox IncludeChildGroups;
            IncludeChildGroups = new System.Web.UI.WebControls.CheckBox();
            this.IncludeChildGroups = IncludeChildGroups;
            IncludeChildGroups.ApplyStyleSheetSkin(this);
            IncludeChildGroups.ID = "IncludeChildGroups";
            IncludeChildGroups.AutoPostBack = true;
            IncludeChildGroups.Text = Convert.ToString(GetGlobalResourceObject("Resource", "IncludeChildGroups"), System.Globalization.CultureInfo.CurrentCulture);
            return IncludeChildGroups;
        }

        /// <summary>
        /// Creates the group dropdown. It gets no items here, so it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlGroupList() {
            System.Web.UI.WebControls.DropDownList GroupList;
            GroupList = new System.Web.UI.WebControls.DropDownList();
            this.GroupList = GroupList;
            GroupList.ApplyStyleSheetSkin(this);
            GroupList.ID = "GroupList";
            GroupList.AutoPostBack = true;
            // Because of AutoPostBack, choosing a group submits the form at once.
            // SelectedIndexChanged is raised on that postback only when the posted selection
            // differs from the one remembered from the previous request.
            GroupList.SelectedIndexChanged += new System.EventHandler(this.GroupList_SelectedIndexChanged);
            return GroupList;
        }

        /// <summary>
        /// Builds the group-selection panel, which starts hidden. Its children, the heading, the
        /// checkbox and the dropdown, are each followed by a line break, and a horizontal rule
        /// closes the block. None of the children renders until Visible is set to true on the
        /// panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlGroups() {
            System.Web.UI.HtmlControls.HtmlGenericControl Groups;
            Groups = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Groups = Groups;
            Groups.TemplateControl = this;
            Groups.ID = "Groups";
            Groups.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(Groups));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelSelectGroup();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlIncludeChildGroups();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n    "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlGroupList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <hr />\r\n  "));
            return Groups;
        }

        /// <summary>
        /// Creates the heading label of the info panel. It starts hidden, is 400 pixels wide, and
        /// has theming turned off after the LongLabel style sheet skin has been applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelReportByProducts_Subordinate() {
            System.Web.UI.WebControls.Label LabelReportByProducts_Subordinate;
            LabelReportByProducts_Subordinate = new System.Web.UI.WebControls.Label();
            this.LabelReportByProducts_Subordinate = LabelReportByProducts_Subordinate;
            LabelReportByProducts_Subordinate.SkinID = "LongLabel";
            LabelReportByProducts_Subordinate.ApplyStyleSheetSkin(this);
            LabelReportByProducts_Subordinate.ID = "LabelReportByProducts_Subordinate";
            LabelReportByProducts_Subordinate.Visible = false;
            LabelReportByProducts_Subordinate.EnableTheming = false;
            LabelReportByProducts_Subordinate.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            LabelReportByProducts_Subordinate.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ReportByProducts_Subordinate"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelReportByProducts_Subordinate;
        }

        /// <summary>
        /// Creates the caption for the last recognized date. It starts hidden and takes its text
        /// from the localized LastRecognizedDate entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelLastRecognizedDate() {
            System.Web.UI.WebControls.Label LabelLastRecognizedDate;
            LabelLastRecognizedDate = new System.Web.UI.WebControls.Label();
            this.LabelLastRecognizedDate = LabelLastRecognizedDate;
            LabelLastRecognizedDate.ApplyStyleSheetSkin(this);
            LabelLastRecognizedDate.ID = "LabelLastRecognizedDate";
            LabelLastRecognizedDate.Visible = false;
            LabelLastRecognizedDate.Text = Convert.ToString(GetGlobalResourceObject("Resource", "LastRecognizedDate"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelLastRecognizedDate;
        }

        /// <summary>
        /// Creates the label that shows the last recognized date value. It starts hidden with an
        /// empty Text, so the value has to be assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLastRecognizedDate() {
            System.Web.UI.WebControls.Label LastRecognizedDate;
            LastRecognizedDate = new System.Web.UI.WebControls.Label();
            this.LastRecognizedDate = LastRecognizedDate;
            LastRecognizedDate.ApplyStyleSheetSkin(this);
            LastRecognizedDate.ID = "LastRecognizedDate";
            LastRecognizedDate.Visible = false;
            LastRecognizedDate.Text = "";
            return LastRecognizedDate;
        }

        /// <summary>
        /// Creates the caption for the current recognize date, hidden at first, with text from the
        /// localized CurrentRecognizeDate entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelCurrentRecognizeDate() {
            System.Web.UI.WebControls.Label LabelCurrentRecognizeDate;
            LabelCurrentRecognizeDate = new System.Web.UI.WebControls.Label();
            this.LabelCurrentRecognizeDate = LabelCurrentRecognizeDate;
            LabelCurrentRecognizeDate.ApplyStyleSheetSkin(this);
            LabelCurrentRecognizeDate.ID = "LabelCurrentRecognizeDate";
            LabelCurrentRecognizeDate.Visible = false;
            LabelCurrentRecognizeDate.Text = Convert.ToString(GetGlobalResourceObject("Resource", "CurrentRecognizeDate"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelCurrentRecognizeDate;
        }

        /// <summary>
        /// Creates the label for the current recognize date value. Like the last-date value, it
        /// starts hidden and empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlCurrentRecognizeDate() {
            System.Web.UI.WebControls.Label CurrentRecognizeDate;
            CurrentRecognizeDate = new System.Web.UI.WebControls.Label();
            this.CurrentRecognizeDate = CurrentRecognizeDate;
            CurrentRecognizeDate.ApplyStyleSheetSkin(this);
            CurrentRecognizeDate.ID = "CurrentRecognizeDate";
            CurrentRecognizeDate.Visible = false;
            CurrentRecognizeDate.Text = "";
            return CurrentRecognizeDate;
        }

        /// <summary>
        /// Builds the info panel, which starts hidden, as do all four labels inside it. Showing one
        /// date pair therefore takes Visible true on the panel, on the caption and on the value
        /// label, because a control renders only when it and every ancestor are visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlDivInfo() {
            System.Web.UI.HtmlControls.HtmlGenericControl DivInfo;
            DivInfo = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.DivInfo = DivInfo;
            DivInfo.TemplateControl = this;
            DivInfo.ID = "DivInfo";
            DivInfo.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(DivInfo));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelReportByProducts_Subordinate();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n    <br />\r\n      "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabelLastRecognizedDate();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLastRecognizedDate();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n      "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabelCurrentRecognizeDate();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlCurrentRecognizeDate();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return DivInfo;
        }

        /// <summary>
        /// Creates the heading of the lookup panel, which starts hidden and uses the LongLabel
        /// skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelLookupComputer() {
            System.Web.UI.WebControls.Label LabelLookupComputer;
            LabelLookupComputer = new System.Web.UI.WebControls.Label();
            this.LabelLookupComputer = LabelLookupComputer;
            LabelLookupComputer.SkinID = "LongLabel";
            LabelLookupComputer.ApplyStyleSheetSkin(this);
            LabelLookupComputer.ID = "LabelLookupComputer";
            LabelLookupComputer.Visible = false;
            LabelLookupComputer.Text = Convert.ToString(GetGlobalResourceObject("Resource", "LookupComputer"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelLookupComputer;
        }

        /// <summary>
        /// The include-inactive checkbox starts hidden and posts back when toggled. No
        /// CheckedChanged handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlIncludeInactiveComputers() {
            System.Web.UI.WebControls.CheckBox IncludeInactiveComputers;
            IncludeInactiveComputers = new System.Web.UI.WebControls.CheckBox();
            this.IncludeInactiveComputers = IncludeInactiveComputers;
            IncludeInactiveComputers.ApplyStyleSheetSkin(this);
            IncludeInactiveComputers.ID = "IncludeInactiveComputers";
            IncludeInactiveComputers.AutoPostBack = true;
            IncludeInactiveComputers.Visible = false;
            IncludeInactiveComputers.Text = Convert.ToString(GetGlobalResourceObject("Resource", "IncludeInactiveComputers"), System.Globalization.CultureInfo.CurrentCulture);
            return IncludeInactiveComputers;
        }

        /// <summary>
        /// Creates the search text box, 200 pixels wide with theming turned off after the style
        /// sheet skin. It has no AutoPostBack, so its text reaches the server when a button such as
        /// Button_LookupComputer submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlLookupText() {
            System.Web.UI.WebControls.TextBox LookupText;
            LookupText = new System.Web.UI.WebControls.TextBox();
            this.LookupText = LookupText;
            LookupText.ApplyStyleSheetSkin(this);
            LookupText.EnableTheming = false;
            LookupText.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            LookupText.ID = "LookupText";
            LookupText.Visible = false;
            return LookupText;
        }

        /// <summary>
        /// Creates the lookup button, which starts hidden. Its Click runs
        /// Button_LookupComputer_Click after LookupText's posted value has been loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_LookupComputer() {
            System.Web.UI.WebControls.Button Button_LookupComputer;
            Button_LookupComputer = new System.Web.UI.WebControls.Button();
            this.Button_LookupComputer = Button_LookupComputer;
            Button_LookupComputer.ApplyStyleSheetSkin(this);
            Button_LookupComputer.ID = "Button_LookupComputer";
            Button_LookupComputer.Visible = false;
            Button_LookupComputer.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Lookup"), System.Globalization.CultureInfo.CurrentCulture);
            Button_LookupComputer.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_LookupComputer"), System.Globalization.CultureInfo.CurrentCulture);
            Button_LookupComputer.Click += new System.EventHandler(this.Button_LookupComputer_Click);
            return Button_LookupComputer;
        }

        /// <summary>
        /// Creates the results dropdown. SkinID ExtraLongDropDownList is set before the style sheet
        /// skin is applied so that named skin is used. The list starts hidden and empty, and with
        /// AutoPostBack a new choice posts back at once and raises
        /// ResultsList_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlResultsList() {
            System.Web.UI.WebControls.DropDownList ResultsList;
            ResultsList = new System.Web.UI.WebControls.DropDownList();
            this.ResultsList = ResultsList;
            ResultsList.SkinID = "ExtraLongDropDownList";
            ResultsList.ApplyStyleSheetSkin(this);
            ResultsList.ID = "ResultsList";
            ResultsList.Visible = false;
            ResultsList.AutoPostBack = true;
            ResultsList.SelectedIndexChanged += new System.EventHandler(this.ResultsList_SelectedIndexChanged);
            return ResultsList;
        }

        /// <summary>
        /// Creates a box that, unlike its hidden siblings in the lookup panel, is rendered. It is
        /// zero by zero pixels and borderless, so it takes no visible space while its value still
        /// goes to the server with every postback of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControlSelectedFoundComputer() {
            System.Web.UI.WebControls.TextBox SelectedFoundComputer;
            SelectedFoundComputer = new System.Web.UI.WebControls.TextBox();
            this.SelectedFoundComputer = SelectedFoundComputer;
            SelectedFoundComputer.ApplyStyleSheetSkin(this);
            SelectedFoundComputer.EnableTheming = false;
            SelectedFoundComputer.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            SelectedFoundComputer.ID = "SelectedFoundComputer";
            SelectedFoundComputer.Width = System.Web.UI.WebControls.Unit.Pixel(0);
            SelectedFoundComputer.Height = System.Web.UI.WebControls.Unit.Pixel(0);
            SelectedFoundComputer.Visible = true;
            return SelectedFoundComputer;
        }

        /// <summary>
        /// Creates the show-result button, which starts hidden. Its text comes from the localized
        /// ShowPassport entry, and its Click runs Button_ShowResult_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowResult() {
            System.Web.UI.WebControls.Button Button_ShowResult;
            Button_ShowResult = new System.Web.UI.WebControls.Button();
            this.Button_ShowResult = Button_ShowResult;
            Button_ShowResult.ApplyStyleSheetSkin(this);
            Button_ShowResult.ID = "Button_ShowResult";
            Button_ShowResult.Visible = false;
            Button_ShowResult.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ShowPassport"), System.Globalization.CultureInfo.CurrentCulture);
            // Shares the Tooltip_ShowComputer resource key with Button_ShowComputer, so changing
            // that resource text changes both tooltips.
            Button_ShowResult.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowComputer"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowResult.Click += new System.EventHandler(this.Button_ShowResult_Click);
            return Button_ShowResult;
        }

        /// <summary>
        /// Creates the license-share-computers button, which starts hidden. Its text and tooltip
        /// are localized, and it is wired to Button_ShowLicenseShareComputers_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowLicenseShareComputers() {
            System.Web.UI.WebControls.Button Button_ShowLicenseShareComputers;
            Button_ShowLicenseShareComputers = new System.Web.UI.WebControls.Button();
            this.Button_ShowLicenseShareComputers = Button_ShowLicenseShareComputers;
            Button_ShowLicenseShareComputers.ApplyStyleSheetSkin(this);
            Button_ShowLicenseShareComputers.ID = "Button_ShowLicenseShareComputers";
            Button_ShowLicenseShareComputers.Visible = false;
            Button_ShowLicenseShareComputers.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ShowLicenseShareComputers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowLicenseShareComputers.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowLicenseShareComputers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowLicenseShareComputers.Click += new System.EventHandler(this.Button_ShowLicenseShareComputers_Click);
            return Button_ShowLicenseShareComputers;
        }

        /// <summary>
        /// Creates the license-share-users button. It is set up like the previous button and wired
        /// to Button_ShowLicenseShareUsers_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ShowLicenseShareUsers() {
            System.Web.UI.WebControls.Button Button_ShowLicenseShareUsers;
            Button_ShowLicenseShareUsers = new System.Web.UI.WebControls.Button();
            this.Button_ShowLicenseShareUsers = Button_ShowLicenseShareUsers;
            Button_ShowLicenseShareUsers.ApplyStyleSheetSkin(this);
            Button_ShowLicenseShareUsers.ID = "Button_ShowLicenseShareUsers";
            Button_ShowLicenseShareUsers.Visible = false;
            Button_ShowLicenseShareUsers.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ShowLicenseShareUsers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowLicenseShareUsers.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowLicenseShareUsers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ShowLicenseShareUsers.Click += new System.EventHandler(this.Button_ShowLicenseShareUsers_Click);
            return Button_ShowLicenseShareUsers;
        }

        /// <summary>
        /// Creates a hidden button whose Text is the fixed literal C$ rather than a resource value,
        /// so it reads the same under every culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_BrowseC() {
            System.Web.UI.WebControls.Button Button_BrowseC;
            Button_BrowseC = new System.Web.UI.WebControls.Button();
            this.Button_BrowseC = Button_BrowseC;
            Button_BrowseC.ApplyStyleSheetSkin(this);
            Button_BrowseC.ID = "Button_BrowseC";
            Button_BrowseC.Text = "C$";
            Button_BrowseC.Visible = false;
            return Button_BrowseC;
        }

        /// <summary>
        /// Creates the ping button, which starts hidden. Its text is the fixed literal Ping and is
        /// not localized, while its tooltip comes from the localized Tooltip_Ping entry. Its Click
        /// runs Button_Ping_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Ping() {
            System.Web.UI.WebControls.Button Button_Ping;
            Button_Ping = new System.Web.UI.WebControls.Button();
            this.Button_Ping = Button_Ping;
            Button_Ping.ApplyStyleSheetSkin(this);
            Button_Ping.ID = "Button_Ping";
            Button_Ping.Text = "Ping";
            Button_Ping.Visible = false;
            Button_Ping.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_Ping"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Ping.Click += new System.EventHandler(this.Button_Ping_Click);
            return Button_Ping;
        }

        /// <summary>
        /// Builds the lookup panel, which starts hidden, from eleven controls separated by
        /// whitespace literals. Every child except SelectedFoundComputer also starts hidden, so
        /// making only the panel visible renders nothing but the zero-size box. Each other control
        /// needs its own Visible switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlLookup() {
            System.Web.UI.HtmlControls.HtmlGenericControl Lookup;
            Lookup = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Lookup = Lookup;
            Lookup.TemplateControl = this;
            Lookup.ID = "Lookup";
            Lookup.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(Lookup));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelLookupComputer();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n  "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlIncludeInactiveComputers();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControlLookupText();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlButton_LookupComputer();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlResultsList();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControlSelectedFoundComputer();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlButton_ShowResult();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl7;
            __ctrl7 = this.__BuildControlButton_ShowLicenseShareComputers();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Button __ctrl8;
            __ctrl8 = this.__BuildControlButton_ShowLicenseShareUsers();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Button __ctrl9;
            __ctrl9 = this.__BuildControlButton_BrowseC();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlButton_Ping();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return Lookup;
        }

        /// <summary>
        /// Creates the heading of the admin group-selection panel, using the LongLabel skin and the
        /// localized SelectGroupAdmin entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelSelectGroupAdmin() {
            System.Web.UI.WebControls.Label LabelSelectGroupAdmin;
            LabelSelectGroupAdmin = new System.Web.UI.WebControls.Label();
            this.LabelSelectGroupAdmin = LabelSelectGroupAdmin;
            LabelSelectGroupAdmin.SkinID = "LongLabel";
            LabelSelectGroupAdmin.ApplyStyleSheetSkin(this);
            LabelSelectGroupAdmin.ID = "LabelSelectGroupAdmin";
            LabelSelectGroupAdmin.Text = Convert.ToString(GetGlobalResourceObject("Resource", "SelectGroupAdmin"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelSelectGroupAdmin;
        }

        /// <summary>
        /// This checkbox reuses the IncludeChildGroups resource key but has no AutoPostBack. Its
        /// state therefore reaches the server only together with another postback, such as a click
        /// on Button_Products2 or Button_Computers2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlAdminIncludeChildGroups() {
            System.Web.UI.WebControls.CheckBox AdminIncludeChildGroups;
            AdminIncludeChildGroups = new System.Web.UI.WebControls.CheckBox();
            this.AdminIncludeChildGroups = AdminIncludeChildGroups;
            AdminIncludeChildGroups.ApplyStyleSheetSkin(this);
            AdminIncludeChildGroups.ID = "AdminIncludeChildGroups";
            AdminIncludeChildGroups.Text = Convert.ToString(GetGlobalResourceObject("Resource", "IncludeChildGroups"), System.Globalization.CultureInfo.CurrentCulture);
            return AdminIncludeChildGroups;
        }

        /// <summary>
        /// Creates the admin group dropdown, which has no items, no AutoPostBack and no handler
        /// here. It starts empty, and its selection is read from the form when one of the report2
        /// buttons posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlAdminGroupList() {
            System.Web.UI.WebControls.DropDownList AdminGroupList;
            AdminGroupList = new System.Web.UI.WebControls.DropDownList();
            this.AdminGroupList = AdminGroupList;
            AdminGroupList.ApplyStyleSheetSkin(this);
            AdminGroupList.ID = "AdminGroupList";
            return AdminGroupList;
        }

        /// <summary>
        /// Creates the button labeled with the localized SortedByProductname entry. Its Click runs
        /// Button_Products2_Click, by which time AdminGroupList and AdminIncludeChildGroups already
        /// carry the posted values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Products2() {
            System.Web.UI.WebControls.Button Button_Products2;
            Button_Products2 = new System.Web.UI.WebControls.Button();
            this.Button_Products2 = Button_Products2;
            Button_Products2.ApplyStyleSheetSkin(this);
            Button_Products2.ID = "Button_Products2";
            Button_Products2.Text = Convert.ToString(GetGlobalResourceObject("Resource", "SortedByProductname"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Products2.Click += new System.EventHandler(this.Button_Products2_Click);
            return Button_Products2;
        }

        /// <summary>
        /// Creates the second report2 button. Its Click runs Button_Computers2_Click; this method
        /// assigns it no Text, tooltip or skin ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Computers2() {
            System.Web.UI.WebControls.Button Button_Computers2;
            Button_Computers2 = new System.Web.UI.WebControls.Button();
            this.Button_Computers2 = Button_Computers2;
            Button_Computers2.ApplyStyleSheetSkin(this);
            Button_Computers2.ID = "Button_Computers2";
            Button_Computers2.Click += new System.EventHandler(this.Button_Computers2_Click);
            return Button_Computers2;
        }

        /// <summary>
        /// Builds the admin report panel, which starts hidden. Its children are the heading, the
        /// checkbox, the group dropdown and two buttons, separated by line-break literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlreport2() {
            System.Web.UI.HtmlControls.HtmlGenericControl report2;
            report2 = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.report2 = report2;
            report2.TemplateControl = this;
            report2.ID = "report2";
            report2.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(report2));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelSelectGroupAdmin();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlAdminIncludeChildGroups();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlAdminGroupList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n\r\n  "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlButton_Products2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlButton_Computers2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return report2;
        }

        /// <summary>
        /// Creates the all-computers button, which starts hidden. Its text and tooltip are
        /// localized, and its Click runs Button_ComputersAll_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ComputersAll() {
            System.Web.UI.WebControls.Button Button_ComputersAll;
            Button_ComputersAll = new System.Web.UI.WebControls.Button();
            this.Button_ComputersAll = Button_ComputersAll;
            Button_ComputersAll.ApplyStyleSheetSkin(this);
            Button_ComputersAll.Visible = false;
            Button_ComputersAll.ID = "Button_ComputersAll";
            Button_ComputersAll.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Computers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ComputersAll.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_ShowAllComputers"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ComputersAll.Click += new System.EventHandler(this.Button_ComputersAll_Click);
            return Button_ComputersAll;
        }

        /// <summary>
        /// Creates the disallowed-computers button, which starts hidden. It has localized text but
        /// no tooltip, and its Click runs Button_ComputersDisallowed_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_ComputersDisallowed() {
            System.Web.UI.WebControls.Button Button_ComputersDisallowed;
            Button_ComputersDisallowed = new System.Web.UI.WebControls.Button();
            this.Button_ComputersDisallowed = Button_ComputersDisallowed;
            Button_ComputersDisallowed.ApplyStyleSheetSkin(this);
            Button_ComputersDisallowed.Visible = false;
            Button_ComputersDisallowed.ID = "Button_ComputersDisallowed";
            Button_ComputersDisallowed.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ComputersDisallowed"), System.Globalization.CultureInfo.CurrentCulture);
            Button_ComputersDisallowed.Click += new System.EventHandler(this.Button_ComputersDisallowed_Click);
            return Button_ComputersDisallowed;
        }

        /// <summary>
        /// Creates the HyperLinkJalbetixStandardy link. It has localized text from
        /// SoftwareStandards, starts hidden, and gets no NavigateUrl in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLinkJalbetixStandardy() {
            System.Web.UI.WebControls.HyperLink HyperLinkJalbetixStandardy;
            HyperLinkJalbetixStandardy = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkJalbetixStandardy = HyperLinkJalbetixStandardy;
            HyperLinkJalbetixStandardy.ApplyStyleSheetSkin(this);
            HyperLinkJalbetixStandardy.Visible = false;
            HyperLinkJalbetixStandardy.ID = "HyperLinkJalbetixStandardy";
            HyperLinkJalbetixStandardy.Text = Convert.ToString(GetGlobalResourceObject("Resource", "SoftwareStandards"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLinkJalbetixStandardy;
        }

        /// <summary>
        /// Creates the Assets link. NavigateUrl is a relative page name with no ~ prefix, so the
        /// resulting address depends on the folder of the requested page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink_Assets() {
            System.Web.UI.WebControls.HyperLink HyperLink_Assets;
            HyperLink_Assets = new System.Web.UI.WebControls.HyperLink();
            this.HyperLink_Assets = HyperLink_Assets;
            HyperLink_Assets.ApplyStyleSheetSkin(this);
            HyperLink_Assets.ID = "HyperLink_Assets";
            // This is the only link in this block that is visible by default.
            // HyperLinkJalbetixStandardy stays hidden until the code-behind enables it.
            HyperLink_Assets.Visible = true;
            HyperLink_Assets.NavigateUrl = "Assets.aspx";
            HyperLink_Assets.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Assets"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLink_Assets;
        }

        /// <summary>
        /// Builds a div that sets no Visible value, so it renders by default. Both buttons and the
        /// first link inside it start hidden, though, so on first display only HyperLink_Assets and
        /// the line-break literals appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlComputersAll() {
            System.Web.UI.HtmlControls.HtmlGenericControl ComputersAll;
            ComputersAll = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.ComputersAll = ComputersAll;
            ComputersAll.TemplateControl = this;
            ComputersAll.ID = "ComputersAll";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ComputersAll));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = this.__BuildControlButton_ComputersAll();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlButton_ComputersDisallowed();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlHyperLinkJalbetixStandardy();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl3;
            __ctrl3 = this.__BuildControlHyperLink_Assets();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  <br />\r\n  "));
            return ComputersAll;
        }

        /// <summary>
        /// Creates the Settings heading. Although it is explicitly visible, it sits inside the
        /// Settings div, which starts hidden, so it renders only once that div is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelSettings() {
            System.Web.UI.WebControls.Label LabelSettings;
            LabelSettings = new System.Web.UI.WebControls.Label();
            this.LabelSettings = LabelSettings;
            LabelSettings.SkinID = "LongLabel";
            LabelSettings.ApplyStyleSheetSkin(this);
            LabelSettings.ID = "LabelSettings";
            LabelSettings.Visible = true;
            LabelSettings.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Settings"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelSettings;
        }

        /// <summary>
        /// Creates the global disable-uninstallations checkbox, which starts hidden and posts back
        /// when toggled. Its text comes from the GlobalDisableUninstallations key, the same key
        /// used for HyperLinkDisableUninstallation's text, so editing that resource changes both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlGlobalDisableUninstallations() {
            System.Web.UI.WebControls.CheckBox GlobalDisableUninstallations;
            GlobalDisableUninstallations = new System.Web.UI.WebControls.CheckBox();
            this.GlobalDisableUninstallations = GlobalDisableUninstallations;
            GlobalDisableUninstallations.ApplyStyleSheetSkin(this);
            GlobalDisableUninstallations.ID = "GlobalDisableUninstallations";
            GlobalDisableUninstallations.Visible = false;
            GlobalDisableUninstallations.AutoPostBack = true;
            GlobalDisableUninstallations.Text = Convert.ToString(GetGlobalResourceObject("Resource", "GlobalDisableUninstallations"), System.Globalization.CultureInfo.CurrentCulture);
            return GlobalDisableUninstallations;
        }

        /// <summary>
        /// Creates a checkbox that posts back when toggled, with text from FilterPackageMembers. No
        /// CheckedChanged handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlFilterPackageMembers() {
            System.Web.UI.WebControls.CheckBox FilterPackageMembers;
            FilterPackageMembers = new System.Web.UI.WebControls.CheckBox();
            this.FilterPackageMembers = FilterPackageMembers;
            FilterPackageMembers.ApplyStyleSheetSkin(this);
            FilterPackageMembers.ID = "FilterPackageMembers";
            FilterPackageMembers.AutoPostBack = true;
            FilterPackageMembers.Text = Convert.ToString(GetGlobalResourceObject("Resource", "FilterPackageMembers"), System.Globalization.CultureInfo.CurrentCulture);
            return FilterPackageMembers;
        }

        /// <summary>
        /// Creates a checkbox with text from MultipleFileInstPaths. It is set up like
        /// FilterPackageMembers: visible, with AutoPostBack and no handler attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlMultipleFileInstPaths() {
            System.Web.UI.WebControls.CheckBox MultipleFileInstPaths;
            MultipleFileInstPaths = new System.Web.UI.WebControls.CheckBox();
            this.MultipleFileInstPaths = MultipleFileInstPaths;
            MultipleFileInstPaths.ApplyStyleSheetSkin(this);
            MultipleFileInstPaths.ID = "MultipleFileInstPaths";
            MultipleFileInstPaths.AutoPostBack = true;
            MultipleFileInstPaths.Text = Convert.ToString(GetGlobalResourceObject("Resource", "MultipleFileInstPaths"), System.Globalization.CultureInfo.CurrentCulture);
            return MultipleFileInstPaths;
        }

        /// <summary>
        /// Creates a checkbox with the fixed, non-localized text SD HW Requests. It starts hidden
        /// and posts back when toggled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlSDHWRequests() {
            System.Web.UI.WebControls.CheckBox SDHWRequests;
            SDHWRequests = new System.Web.UI.WebControls.CheckBox();
            this.SDHWRequests = SDHWRequests;
            SDHWRequests.ApplyStyleSheetSkin(this);
            SDHWRequests.ID = "SDHWRequests";
            SDHWRequests.Text = "SD HW Requests";
            SDHWRequests.AutoPostBack = true;
            SDHWRequests.Visible = false;
            return SDHWRequests;
        }

        /// <summary>
        /// Creates the caption of the first filter column, with text from the localized Licensing
        /// entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelLicensing() {
            System.Web.UI.WebControls.Label LabelLicensing;
            LabelLicensing = new System.Web.UI.WebControls.Label();
            this.LabelLicensing = LabelLicensing;
            LabelLicensing.ApplyStyleSheetSkin(this);
            LabelLicensing.ID = "LabelLicensing";
            LabelLicensing.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Licensing"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelLicensing;
        }

        /// <summary>
        /// Creates the licensing list box, 250 pixels tall, with no items added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControlListBoxLicensing() {
            System.Web.UI.WebControls.ListBox ListBoxLicensing;
            ListBoxLicensing = new System.Web.UI.WebControls.ListBox();
            this.ListBoxLicensing = ListBoxLicensing;
            ListBoxLicensing.ApplyStyleSheetSkin(this);
            ListBoxLicensing.ID = "ListBoxLicensing";
            // With multiple selection, SelectedIndex and SelectedValue report only the first
            // selected item. Reading every choice means checking Items[i].Selected on each item,
            // for example when Button_Filter_Save_Click runs.
            ListBoxLicensing.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            ListBoxLicensing.Height = System.Web.UI.WebControls.Unit.Pixel(250);
            return ListBoxLicensing;
        }

        /// <summary>
        /// Creates the caption of the category column, with text from the localized Category entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelCategory() {
            System.Web.UI.WebControls.Label LabelCategory;
            LabelCategory = new System.Web.UI.WebControls.Label();
            this.LabelCategory = LabelCategory;
            LabelCategory.ApplyStyleSheetSkin(this);
            LabelCategory.ID = "LabelCategory";
            LabelCategory.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Category"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelCategory;
        }

        /// <summary>
        /// Creates the category list box. It is set up like the licensing box: multiple selection,
        /// 250 pixels tall and empty at first, so the same rule about reading selections applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControlListBoxCategory() {
            System.Web.UI.WebControls.ListBox ListBoxCategory;
            ListBoxCategory = new System.Web.UI.WebControls.ListBox();
            this.ListBoxCategory = ListBoxCategory;
            ListBoxCategory.ApplyStyleSheetSkin(this);
            ListBoxCategory.ID = "ListBoxCategory";
            ListBoxCategory.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            ListBoxCategory.Height = System.Web.UI.WebControls.Unit.Pixel(250);
            return ListBoxCategory;
        }

        /// <summary>
        /// Creates the caption for the third column's list. It starts hidden and has no Text here,
        /// so both its visibility and its wording come from run-time code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelComputerItem2() {
            System.Web.UI.WebControls.Label LabelComputerItem2;
            LabelComputerItem2 = new System.Web.UI.WebControls.Label();
            this.LabelComputerItem2 = LabelComputerItem2;
            LabelComputerItem2.ApplyStyleSheetSkin(this);
            LabelComputerItem2.ID = "LabelComputerItem2";
            LabelComputerItem2.Visible = false;
            return LabelComputerItem2;
        }

        /// <summary>
        /// Creates a multi-select list box, 200 pixels tall, that starts hidden. Its items and any
        /// selections have to be handled the same way as for the licensing box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox __BuildControlComputerItem2List() {
            System.Web.UI.WebControls.ListBox ComputerItem2List;
            ComputerItem2List = new System.Web.UI.WebControls.ListBox();
            this.ComputerItem2List = ComputerItem2List;
            ComputerItem2List.ApplyStyleSheetSkin(this);
            ComputerItem2List.ID = "ComputerItem2List";
            ComputerItem2List.Visible = false;
            ComputerItem2List.Height = System.Web.UI.WebControls.Unit.Pixel(200);
            ComputerItem2List.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return ComputerItem2List;
        }

        /// <summary>
        /// Creates a caption label that starts hidden and has no Text, set up the same way as
        /// LabelComputerItem2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelUserItem1() {
            System.Web.UI.WebControls.Label LabelUserItem1;
            LabelUserItem1 = new System.Web.UI.WebControls.Label();
            this.LabelUserItem1 = LabelUserItem1;
            LabelUserItem1.ApplyStyleSheetSkin(this);
            LabelUserItem1.ID = "LabelUserItem1";
            LabelUserItem1.Visible = false;
            return LabelUserItem1;
        }

        /// <summary>
        /// Creates a single-selection dropdown, 250 pixels wide, that starts hidden and empty.
        /// Without AutoPostBack, its choice reaches the server with Button_Filter_Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlUserItem1List() {
            System.Web.UI.WebControls.DropDownList UserItem1List;
            UserItem1List = new System.Web.UI.WebControls.DropDownList();
            this.UserItem1List = UserItem1List;
            UserItem1List.ApplyStyleSheetSkin(this);
            UserItem1List.ID = "UserItem1List";
            UserItem1List.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            UserItem1List.Visible = false;
            return UserItem1List;
        }

        /// <summary>
        /// Creates the save button of the filter table. Its Click runs Button_Filter_Save_Click
        /// after the selections of all four lists and the checkbox states have been loaded from the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Filter_Save() {
            System.Web.UI.WebControls.Button Button_Filter_Save;
            Button_Filter_Save = new System.Web.UI.WebControls.Button();
            this.Button_Filter_Save = Button_Filter_Save;
            Button_Filter_Save.ApplyStyleSheetSkin(this);
            Button_Filter_Save.ID = "Button_Filter_Save";
            Button_Filter_Save.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Filter_Save"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Filter_Save.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_Filter_Save"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Filter_Save.Click += new System.EventHandler(this.Button_Filter_Save_Click);
            return Button_Filter_Save;
        }

        /// <summary>
        /// Creates the heading of the nested report block, using the LongLabel skin and the
        /// localized ReportByProducts entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabelReport() {
            System.Web.UI.WebControls.Label LabelReport;
            LabelReport = new System.Web.UI.WebControls.Label();
            this.LabelReport = LabelReport;
            LabelReport.SkinID = "LongLabel";
            LabelReport.ApplyStyleSheetSkin(this);
            LabelReport.ID = "LabelReport";
            LabelReport.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ReportByProducts"), System.Globalization.CultureInfo.CurrentCulture);
            return LabelReport;
        }

        /// <summary>
        /// First report option, with the value "0" and localized text from All. Since no item is
        /// marked Selected, a fresh dropdown shows this one, and SelectedValue reads "0" until the
        /// user chooses otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem _ctrl;
            _ctrl = new System.Web.UI.WebControls.ListItem();
            _ctrl.Value = "0";
            _ctrl.Text = Convert.ToString(GetGlobalResourceObject("Resource", "All"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Second report option, with the value "1" and localized text from ReportTop50Disallowed.
        /// The values are strings, so code comparing SelectedValue has to compare against "1", not
        /// the number 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            System.Web.UI.WebControls.ListItem _ctrl;
            _ctrl = new System.Web.UI.WebControls.ListItem();
            _ctrl.Value = "1";
            _ctrl.Text = Convert.ToString(GetGlobalResourceObject("Resource", "ReportTop50Disallowed"), System.Globalization.CultureInfo.CurrentCulture);
            return _ctrl;
        }

        /// <summary>
        /// Adds the two options in order, so SelectedIndex 0 and 1 match the values "0" and "1".
        /// Reordering or inserting items breaks that match for any code that uses the index instead
        /// of the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem _ctrl;
            _ctrl = this.__BuildControl__control34();
            __ctrl.Add(_ctrl);
            System.Web.UI.WebControls.ListItem _ctrl1;
            _ctrl1 = this.__BuildControl__control35();
            __ctrl.Add(_ctrl1);
        }

        /// <summary>
        /// Creates the report dropdown, 250 pixels wide, with no AutoPostBack. The chosen option is
        /// read when Button_Report posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownListReport() {
            System.Web.UI.WebControls.DropDownList DropDownListReport;
            DropDownListReport = new System.Web.UI.WebControls.DropDownList();
            this.DropDownListReport = DropDownListReport;
            DropDownListReport.ApplyStyleSheetSkin(this);
            DropDownListReport.ID = "DropDownListReport";
            DropDownListReport.Width = System.Web.UI.WebControls.Unit.Pixel(250);
            this.__BuildControl__control33(DropDownListReport.Items);
            return DropDownListReport;
        }

        /// <summary>
        /// Creates the localized Show button of the report block. Its Click runs
        /// Button_Report_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlButton_Report() {
            System.Web.UI.WebControls.Button Button_Report;
            Button_Report = new System.Web.UI.WebControls.Button();
            this.Button_Report = Button_Report;
            Button_Report.ApplyStyleSheetSkin(this);
            Button_Report.ID = "Button_Report";
            Button_Report.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Show"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Report.ToolTip = Convert.ToString(GetGlobalResourceObject("Resource", "Tooltip_Show"), System.Globalization.CultureInfo.CurrentCulture);
            Button_Report.Click += new System.EventHandler(this.Button_Report_Click);
            return Button_Report;
        }

        /// <summary>
        /// Builds the report block, which starts hidden and, unlike the other containers, gets no
        /// TemplateControl assignment. It is placed inside the Settings div, so it renders only
        /// when both report and Settings are visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlreport() {
            System.Web.UI.HtmlControls.HtmlGenericControl report;
            report = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.report = report;
            report.ID = "report";
            report.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(report));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <hr />\r\n    <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelReport();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n    "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlDropDownListReport();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlButton_Report();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return report;
        }

        /// <summary>
        /// Builds the Settings div, which starts hidden. It holds, in order: the heading, four
        /// checkboxes, a three-column table with the filter lists, the save button, and finally the
        /// nested report block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private HtmlGenericControl __BuildControlSettings() {
            System.Web.UI.HtmlControls.HtmlGenericControl Settings;
            Settings = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.Settings = Settings;
            Settings.TemplateControl = this;
            Settings.ID = "Settings";
            Settings.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(Settings));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <hr/>\r\n  <h2>"));
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = this.__BuildControlLabelSettings();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2><br />\r\n\r\n  "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlGlobalDisableUninstallations();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlFilterPackageMembers();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlMultipleFileInstPaths();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n  "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlSDHWRequests();
            __parser.AddParsedSubObject(__ctrl4);
            // This literal closes the checkbox area and opens the table, its single row and the
            // first cell with an h2. The literals after the following controls close and reopen
            // cells, so the table's markup is balanced only across the whole sequence of calls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n\r\n  <table style=\"BACKGROUND-COLOR: transparent;\">\r\n    <tr>\r\n      <td>\r\n        <h2>"));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlLabelLicensing();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n        "));
            System.Web.UI.WebControls.ListBox __ctrl6;
            __ctrl6 = this.__BuildControlListBoxLicensing();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td>\r\n        <h2>"));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabelCategory();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n        "));
            System.Web.UI.WebControls.ListBox __ctrl8;
            __ctrl8 = this.__BuildControlListBoxCategory();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n      <td>\r\n        <h2>"));
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabelComputerItem2();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n        "));
            System.Web.UI.WebControls.ListBox __ctrl10;
            __ctrl10 = this.__BuildControlComputerItem2List();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <h2>"));
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabelUserItem1();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n        "));
            System.Web.UI.WebControls.DropDownList __ctrl12;
            __ctrl12 = this.__BuildControlUserItem1List();
            __parser.AddParsedSubObject(__ctrl12);
            // Closes the last cell, the row and the table. Any control added to the table has to
            // go before this call, together with its own td literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      </td>\r\n    </tr>\r\n  </table>\r\n  "));
            System.Web.UI.WebControls.Button __ctrl13;
            __ctrl13 = this.__BuildControlButton_Filter_Save();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.__BuildControlreport();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            return Settings;
        }

        /// <summary>
        /// Creates the link to Legalization.aspx, which starts hidden and has localized text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLinkLegalization() {
            System.Web.UI.WebControls.HyperLink HyperLinkLegalization;
            HyperLinkLegalization = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkLegalization = HyperLinkLegalization;
            HyperLinkLegalization.TemplateControl = this;
            HyperLinkLegalization.ApplyStyleSheetSkin(this);
            HyperLinkLegalization.ID = "HyperLinkLegalization";
            HyperLinkLegalization.Visible = false;
            HyperLinkLegalization.NavigateUrl = "Legalization.aspx";
            HyperLinkLegalization.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Legalization"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLinkLegalization;
        }

        /// <summary>
        /// Creates the link to DisableUninstallation.aspx, which starts hidden. Its text uses the
        /// GlobalDisableUninstallations key, shared with the checkbox in the Settings div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLinkDisableUninstallation() {
            System.Web.UI.WebControls.HyperLink HyperLinkDisableUninstallation;
            HyperLinkDisableUninstallation = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkDisableUninstallation = HyperLinkDisableUninstallation;
            HyperLinkDisableUninstallation.TemplateControl = this;
            HyperLinkDisableUninstallation.ApplyStyleSheetSkin(this);
            HyperLinkDisableUninstallation.ID = "HyperLinkDisableUninstallation";
            HyperLinkDisableUninstallation.Visible = false;
            HyperLinkDisableUninstallation.NavigateUrl = "DisableUninstallation.aspx";
            HyperLinkDisableUninstallation.Text = Convert.ToString(GetGlobalResourceObject("Resource", "GlobalDisableUninstallations"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLinkDisableUninstallation;
        }

        /// <summary>
        /// Creates the link to DisableAccess.aspx, which starts hidden and has localized text from
        /// DisableAccess.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLinkDisableAccess() {
            System.Web.UI.WebControls.HyperLink HyperLinkDisableAccess;
            HyperLinkDisableAccess = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkDisableAccess = HyperLinkDisableAccess;
            HyperLinkDisableAccess.TemplateControl = this;
            HyperLinkDisableAccess.ApplyStyleSheetSkin(this);
            HyperLinkDisableAccess.ID = "HyperLinkDisableAccess";
            HyperLinkDisableAccess.Visible = false;
            HyperLinkDisableAccess.NavigateUrl = "DisableAccess.aspx";
            HyperLinkDisableAccess.Text = Convert.ToString(GetGlobalResourceObject("Resource", "DisableAccess"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLinkDisableAccess;
        }

        /// <summary>
        /// Creates the link to DelegationAll.aspx, which starts hidden and has localized text from
        /// Delegation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLinkDelegation() {
            System.Web.UI.WebControls.HyperLink HyperLinkDelegation;
            HyperLinkDelegation = new System.Web.UI.WebControls.HyperLink();
            this.HyperLinkDelegation = HyperLinkDelegation;
            HyperLinkDelegation.TemplateControl = this;
            HyperLinkDelegation.ApplyStyleSheetSkin(this);
            HyperLinkDelegation.ID = "HyperLinkDelegation";
            HyperLinkDelegation.Visible = false;
            HyperLinkDelegation.NavigateUrl = "DelegationAll.aspx";
            HyperLinkDelegation.Text = Convert.ToString(GetGlobalResourceObject("Resource", "Delegation"), System.Globalization.CultureInfo.CurrentCulture);
            return HyperLinkDelegation;
        }

        /// <summary>
        /// Fills the content placeholder when the master page instantiates the template, receiving
        /// the placeholder's container as __ctrl. Top-level blocks are added in render order: error
        /// label, current-user block, computer selection, grid, group panel, info panel, lookup
        /// panel, admin report, computers block, Settings and four links. The inherited control
        /// fields are assigned only while this runs, so they are null before then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabelError();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlDivCurrentUser();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControldivcomputer();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
            System.Web.UI.WebControls.GridView __ctrl4;
            __ctrl4 = this.__BuildControlGridView_ComputerList();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControlGroups();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControlDivInfo();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl7;
            __ctrl7 = this.__BuildControlLookup();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8;
            __ctrl8 = this.__BuildControlreport2();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl9;
            __ctrl9 = this.__BuildControlComputersAll();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.__BuildControlSettings();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl11;
            __ctrl11 = this.__BuildControlHyperLinkLegalization();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl12;
            __ctrl12 = this.__BuildControlHyperLinkDisableUninstallation();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl13;
            __ctrl13 = this.__BuildControlHyperLinkDisableAccess();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            System.Web.UI.WebControls.HyperLink __ctrl14;
            __ctrl14 = this.__BuildControlHyperLinkDelegation();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Sets page-level options and registers the content template. The content itself is not
        /// built here; only the template that will build it is recorded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(default_aspx __ctrl) {
            // The master page supplies the outer layout, and its ContentPlaceHolder1 is where
            // __BuildControlContent1's controls end up. MasterPageFile can only be changed up to
            // the PreInit event.
            __ctrl.MasterPageFile = "~/MasterPage.master";
            __ctrl.EnableEventValidation = false;
            // Names the page theme Basic. Its skins are applied to controls later, except to those
            // that set EnableTheming to false, such as LabelComputer and ComputerList.
            __ctrl.Theme = "Basic";
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            // InitializeCulture is overridable, so _Default can set the request's culture here. It
            // runs before the content template is built, so the GetGlobalResourceObject calls in
            // the build methods see that culture.
            this.InitializeCulture();
            // The ID has to match a ContentPlaceHolder in the master page; ASP.NET raises an error
            // when the master has no placeholder with this ID.
            base.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        }

        /// <summary>
        /// Runs before the page's life-cycle events. It lets the base class initialize first, then
        /// applies the settings from __BuildControlTree, and then registers the shared file
        /// dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Hands over the list built by the first constructor call. This step depends on the
            // constructor having run, which it does before this method for every instance.
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        /// <summary>
        /// Returns the same constant for every instance; nothing in this class derives it from the
        /// controls, so the value does not change when the control tree is edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -2082147742;
        }

        /// <summary>
        /// Request entry point required by IHttpHandler. It only passes the context to the base
        /// page's ProcessRequest, which runs the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

/*
 * Builds part of the control tree for a page that shows one computer. It covers a phone box inside
 * a user-info table, the divs that wrap the computer and user tables, two info user controls, a
 * hardware grid fed by an object data source, and a row of action buttons, some hidden at first.
 * Each build method creates one control or fills one collection, then returns it to the method one
 * level up, which adds it as a child. Named controls are also stored in fields inherited from
 * Computer, so other page code works with the same instances. Child order in every parent follows
 * the order of the calls. Grid cells are filled by per-row DataBinding handlers, while row-bound
 * and click events go to the page's GridView2_RowDataBound and button click handlers.
 */
using System;  using System.Runtime.CompilerServices; using System.Text; using System.IO; using System.Data; using System.Configuration; using System.Collections; using System.Web;using System.Globalization; using System.Resources; using System.Web.Security;using System.Web.Profile;using System.Web.UI;using System.Web.UI.WebControls;using System.Web.UI.WebControls.WebParts;using System.Web.UI.HtmlControls;
    
namespace ASP {

public partial class computer_aspx : Computer, IHttpHandler            
{        
    

    /// <summary>
    /// With Just My Code enabled, the debugger steps over each builder marked DebuggerNonUserCode,
    /// so breakpoints placed in the handlers these builders wire up are the ones that stop.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]        
    private TextBox __BuildControlPhone() {
        
        TextBox @__ctrl;
        @__ctrl = new TextBox();
        // The box must be stored in the inherited Phone field first, because the next line reaches
        // it through this.Phone rather than the local variable. Swapping the two lines would call
        // ApplyStyleSheetSkin on whatever Phone held before, typically null.
        base.Phone = @__ctrl;
        // No SkinID is set, so the theme's default TextBox skin, if the page has a style sheet
        // theme, supplies the initial look, and any property set later in markup-driven code
        // overrides it.
        this.Phone.ApplyStyleSheetSkin(this);            
        // "Phone" is the lookup name within the enclosing naming container, so
        // FindControl("Phone") resolves to the same box the field holds.
        @__ctrl.ID = "Phone";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
        
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        // The cell renders as a td with class TABLECELL and holds only the phone box between two
        // whitespace literals.
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Attributes["class"] = "TABLECELL";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Whitespace literals keep the markup's line breaks in the HTML and each takes a child
        // slot: index 0 is this literal, index 1 is the phone box, index 2 is the trailing
        // literal, so code that walks Controls by index must allow for them.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.WebControls.TextBox __ctrl1;
        __ctrl1 = this.__BuildControlPhone();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control97(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        // Four cells are added in this order, so the phone cell from control101 is the last one,
        // at index 3 of the row's Cells.
        __ctrl1 = this.__BuildControl__control98();
        @__ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
        __ctrl2 = this.__BuildControl__control99();
        @__ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
        __ctrl3 = this.__BuildControl__control100();
        @__ctrl.Add(__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
        __ctrl4 = this.__BuildControl__control101();
        @__ctrl.Add(__ctrl4);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control96() {
        
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        // The row is created empty and its cells are added afterwards through its Cells
        // collection, not by parsing children into it.
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control97(@__ctrl.Cells);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control68(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
        
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
        // Six rows are added in call order; the row from control96, which holds the phone box,
        // ends up last, at index 5 of the table's Rows.
        __ctrl1 = this.__BuildControl__control69();
        @__ctrl.Add(__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
        __ctrl2 = this.__BuildControl__control72();
        @__ctrl.Add(__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
        __ctrl3 = this.__BuildControl__control78();
        @__ctrl.Add(__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
        __ctrl4 = this.__BuildControl__control84();
        @__ctrl.Add(__ctrl4);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
        __ctrl5 = this.__BuildControl__control90();
        @__ctrl.Add(__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
        __ctrl6 = this.__BuildControl__control96();
        @__ctrl.Add(__ctrl6);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlTable __BuildControltable_user_info() {
        
        System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        // Assigning the field before the rows are built means page code that holds table_user_info
        // sees the finished rows once this method returns.
        base.table_user_info = @__ctrl;
        @__ctrl.ID = "table_user_info";
        // One pixel of spacing between cells; the gvStyle class on the next line carries the rest
        // of the table's look.
        @__ctrl.CellSpacing = 1;
        @__ctrl.Attributes["Class"] = "gvStyle";
        // Rows are added through the table's Rows collection, so their order here is the order
        // they render in.
        this.__BuildControl__control68(@__ctrl.Rows);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControluser_info() {
        
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        // The user_info div is kept in its own field so page code can show or hide the whole user
        // block, table included, in one place.
        base.user_info = @__ctrl;
        @__ctrl.ID = "user_info";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The div's children are, in order, a whitespace literal, the user table and another
        // literal.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl1;
        __ctrl1 = this.__BuildControltable_user_info();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcomputer_user_info() {
        
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        base.computer_user_info = @__ctrl;
        // Setting TemplateControl to this page ties the div to the page for template-relative work
        // such as resolving paths.
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "computer_user_info";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Children go in this order: whitespace, first computer table, whitespace, second computer
        // table, a line break, and then the user_info div, so user details always render below
        // both computer tables.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl1;
        __ctrl1 = this.__BuildControltable_computer_info();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n  "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl2;
        __ctrl2 = this.__BuildControltable_computer_info2();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n\r\n    "));
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
        __ctrl3 = this.__BuildControluser_info();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private info1sk_ascx __BuildControlInfo1SK() {
        
        info1sk_ascx @__ctrl;
        @__ctrl = new info1sk_ascx();
        base.Info1SK = @__ctrl;
        // InitializeAsUserControl attaches the new user control to this page and runs its own
        // set-up, so its inner controls exist before the ID is set and the control is placed
        // anywhere.
        @__ctrl.InitializeAsUserControl(this.Page);            
        @__ctrl.ID = "Info1SK";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private info1en_ascx __BuildControlInfo1EN() {
        
        info1en_ascx @__ctrl;
        @__ctrl = new info1en_ascx();
        // The EN control gets the same set-up as the SK one but is a separate instance in its own
        // field; both can exist in the tree, and nothing here hides either of them.
        base.Info1EN = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);            
        @__ctrl.ID = "Info1EN";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Label __BuildControlLabelHardware() {
        
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        base.LabelHardware = @__ctrl;
        @__ctrl.TemplateControl = this;
        // SkinID is set before ApplyStyleSheetSkin, so the theme's "LongLabel" skin for Label is
        // the one applied, not the default Label skin.
        @__ctrl.SkinID = "LongLabel";
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "LabelHardware";
        // The text comes from the global resource set "Resource", key "Hardware", for the current
        // culture; Convert.ToString turns a null resource value into an empty string, so a missing
        // key gives a blank label rather than an exception here.
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Hardware"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.ObjectDataSource __BuildControlObjectDataSource2() {
        
        System.Web.UI.WebControls.ObjectDataSource @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
        base.ObjectDataSource2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "ObjectDataSource2";
        // The data source calls GetList on type GLOBAL with no select parameters, so it fetches
        // every row at once and the grid pages and sorts them.
        @__ctrl.SelectMethod = "GetList";
        // Because no SortParameterName or paging parameters are set, grid sorting works only if
        // GetList returns a DataTable, DataView or DataSet that the data source can sort in
        // memory.
        @__ctrl.TypeName = "GLOBAL";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Label __BuildControl__control105() {
        
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        // This label is not stored in a page field, because the template creates one per grid row;
        // code that needs a row's label must look up "ADDITION" inside that row.
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "ADDITION";
        @__ctrl.EnableTheming = false;
        // The DataBinding handler is what fills the text; until the row is data-bound, the label
        // stays empty.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control105);
        return @__ctrl;
    }
    
    /// <summary>
    /// Runs once per row as that row binds, and writes the record's DEVICE_ADDITION value into the
    /// label that raised the event.
    /// </summary>
    public void __DataBinding__control105(object sender, EventArgs e) {
        System.Web.UI.WebControls.Label target;
        target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer Container;
        // The label's BindingContainer is the grid row, which implements IDataItemContainer, so
        // DataItem is the record currently being bound to that row.
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // DataBinder.Eval looks the field up by name at run time. A DBNull value converts to an
        // empty string, so a row with no addition shows a blank cell.
        target.Text = System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DEVICE_ADDITION"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control104(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n      "));
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControl__control105();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  \t\t"));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control103() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        // The "+/-" column shows and sorts by DEVICE_ADDITION.
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control104), null);
        // Unlike the other columns, this header is a fixed "+/-" string rather than a resource
        // lookup, so it reads the same in every culture.
        @__ctrl.HeaderText = "+/-";
        @__ctrl.SortExpression = "DEVICE_ADDITION";
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control108() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        // The literal is built with one static slot and one data-bound slot; only bound slot 0 is
        // written, by __DataBind__control108.
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        // The literal's text exists only after this handler runs during row binding; before that
        // the cell renders nothing.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control108);
        return @__ctrl;
    }
    
    public void __DataBind__control108(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // The DEVICETYPE_NAME value fills bound slot 0, the only bound slot this literal was
        // created with.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DEVICETYPE_NAME"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control107(System.Web.UI.Control @__ctrl) {
        
        // The literal is created first and then parsed into the cell container passed in, which is
        // the only child this template gives each cell.
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control108();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control106() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        // The null second argument means no values are extracted back out of the row, so this
        // column only displays data and feeds nothing to update or insert operations.
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107), null);
        // Clicking the header sorts on DEVICETYPE_NAME; a second click on the same header reverses
        // the direction.
        @__ctrl.SortExpression = "DEVICETYPE_NAME";
        // The header text comes from resource key "Type" in the current culture, with a null value
        // becoming empty.
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Type"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control111() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control111);
        return @__ctrl;
    }
    
    public void __DataBind__control111(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // Same pattern as the type column, but the single bound slot receives DEVICE_MODEL.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DEVICE_MODEL"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control110(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control111();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control109() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110), null);
        @__ctrl.SortExpression = "DEVICE_MODEL";
        // Sorting uses the field name DEVICE_MODEL, while the visible header comes from resource
        // key "Model".
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Model"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control114() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control114);
        return @__ctrl;
    }
    
    public void __DataBind__control114(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // DEVICE_PARAMETERS is written as one string; any formatting or line breaks it contains
        // come from the data itself.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DEVICE_PARAMETERS"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control113(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control114();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control112() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113), null);
        @__ctrl.SortExpression = "DEVICE_PARAMETERS";
        // The header reads from resource key "Parameters", and sorting uses the DEVICE_PARAMETERS
        // field.
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Parameters"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control117() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control117);
        return @__ctrl;
    }
    
    public void __DataBind__control117(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // The serial number is rendered as text through Convert.ToString, so a numeric value
        // appears without grouping separators.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DEVICE_SERIALNUMBER"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control116(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control117();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control115() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116), null);
        // Sorting uses DEVICE_SERIALNUMBER, so the order follows whatever type GetList returns for
        // it: text order for strings, numeric order for numbers.
        @__ctrl.SortExpression = "DEVICE_SERIALNUMBER";
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "SerialNumber"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control120() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control120);
        return @__ctrl;
    }
    
    public void __DataBind__control120(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // If DATE_FIRST holds a date value, Convert.ToString with CurrentCulture formats it in the
        // request culture's default pattern, so the same value prints differently in different
        // cultures.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DATE_FIRST"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control119(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control120();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control118() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119), null);
        // Because the sort uses the DATE_FIRST field itself and not the displayed text, date
        // columns sort chronologically when the field holds real date values.
        @__ctrl.SortExpression = "DATE_FIRST";
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "DateFirst"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control123() {
        
        System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
        @__ctrl.TemplateControl = this;
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control123);
        return @__ctrl;
    }
    
    public void __DataBind__control123(object sender, EventArgs e) {
        DataBoundLiteralControl target;
        target = ((System.Web.UI.DataBoundLiteralControl)(sender));
        System.Web.UI.IDataItemContainer Container;
        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        // DATE_LAST is formatted like DATE_FIRST, through the current culture, and a DBNull value
        // shows as an empty cell.
        target.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "DATE_LAST"), System.Globalization.CultureInfo.CurrentCulture));
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control122(System.Web.UI.Control @__ctrl) {
        
        System.Web.UI.DataBoundLiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control123();
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(__ctrl1);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.TemplateField __BuildControl__control121() {
        
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control122), null);
        // Clicking the DateLast header sorts on DATE_LAST, and repeating the click reverses the
        // direction.
        @__ctrl.SortExpression = "DATE_LAST";
        @__ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "DateLast"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private void __BuildControl__control102(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        
        
        System.Web.UI.WebControls.TemplateField __ctrl1;
        // Columns are added in this order, which fixes their cell indexes: 0 is "+/-", 1 Type, 2
        // Model, 3 Parameters, 4 SerialNumber, 5 DateFirst and 6 DateLast, so any code that reads
        // row cells by index depends on it.
        __ctrl1 = this.__BuildControl__control103();
        @__ctrl.Add(__ctrl1);
        System.Web.UI.WebControls.TemplateField __ctrl2;
        __ctrl2 = this.__BuildControl__control106();
        @__ctrl.Add(__ctrl2);
        System.Web.UI.WebControls.TemplateField __ctrl3;
        __ctrl3 = this.__BuildControl__control109();
        @__ctrl.Add(__ctrl3);
        System.Web.UI.WebControls.TemplateField __ctrl4;
        __ctrl4 = this.__BuildControl__control112();
        @__ctrl.Add(__ctrl4);
        System.Web.UI.WebControls.TemplateField __ctrl5;
        __ctrl5 = this.__BuildControl__control115();
        @__ctrl.Add(__ctrl5);
        System.Web.UI.WebControls.TemplateField __ctrl6;
        __ctrl6 = this.__BuildControl__control118();
        @__ctrl.Add(__ctrl6);
        System.Web.UI.WebControls.TemplateField __ctrl7;
        __ctrl7 = this.__BuildControl__control121();
        @__ctrl.Add(__ctrl7);
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
        
        System.Web.UI.WebControls.GridView @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.GridView();
        // The grid is stored in base.GridView2 before its columns and event are set, so page code
        // works with this same instance.
        base.GridView2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "GridView2";
        @__ctrl.Attributes["class"] = "PrintedGridView";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        @__ctrl.Visible = true;
        // The grid finds its data source by the ID "ObjectDataSource2" within the same naming
        // container, so that ID and this string must stay in step.
        @__ctrl.DataSourceID = "ObjectDataSource2";
        // With paging on and 500 rows per page, 1200 records would split into three pages of 500,
        // 500 and 200, all taken from the single GetList result.
        @__ctrl.PageSize = 500;
        // With auto columns off, only the seven template columns built below appear, even if
        // GetList returns more fields.
        @__ctrl.AutoGenerateColumns = false;
        // Each row's DEVICE_ID is kept in the grid's DataKeys without being shown, so handlers can
        // get a row's device id by row index; GetList's records must therefore carry a DEVICE_ID
        // field.
        @__ctrl.DataKeyNames = new string[] { "DEVICE_ID"};
        // With ShowFooter on, a footer row is created and also passes through RowDataBound, so
        // that handler sees header, data and footer rows and can tell them apart by RowType.
        @__ctrl.ShowFooter = true;
        @__ctrl.AllowPaging = true;
        @__ctrl.AllowSorting = true;
        this.__BuildControl__control102(@__ctrl.Columns);
        // The handler is attached after the columns exist, so it runs for every row as the grid
        // binds.
        @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Button __BuildControlButton_Export_Hardware() {
        
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        base.Button_Export_Hardware = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "Button_Export_Hardware";
        // The tooltip and caption come from two separate resource keys, "ExportToExcel" and
        // "Export".
        @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "ExportToExcel"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Export"), System.Globalization.CultureInfo.CurrentCulture);
        // A click posts back and runs Button_Export_Hardware_Click on the page.
        @__ctrl.Click += new System.EventHandler(this.Button_Export_Hardware_Click);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Button __BuildControlButton_Uninstall() {
        
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        base.Button_Uninstall = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "Button_Uninstall";
        @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "RequestUninstallationTooltip"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Uninstallation"), System.Globalization.CultureInfo.CurrentCulture);
        // Uninstall is the only button in this group that is visible from the start; its click
        // runs Button_Uninstall_Click.
        @__ctrl.Click += new System.EventHandler(this.Button_Uninstall_Click);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Label __BuildControlLabelToEmail() {
        
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        base.LabelToEmail = @__ctrl;
        @__ctrl.SkinID = "RightLongLabel";
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "LabelToEmail";
        // Hidden controls do not render at all, so page code must set Visible to true before the
        // label and the list below it appear.
        @__ctrl.Visible = false;
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Email"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.DropDownList __BuildControlToEmailList() {
        
        System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
        base.ToEmailList = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);            
        // No items are added here, so the list stays empty until page code fills it; theming is
        // switched off after the default skin step.
        @__ctrl.EnableTheming = false;
        @__ctrl.ID = "ToEmailList";
        @__ctrl.Visible = false;
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Button __BuildControlButton_Legalize() {
        
        System.Web.UI.WebControls.Button @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Button();
        base.Button_Legalize = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "Button_Legalize";
        // Legalize starts hidden like the e-mail controls, but its click handler is already wired,
        // so it works as soon as page code makes it visible.
        @__ctrl.Visible = false;
        @__ctrl.ToolTip = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "RequestLegalizeTooltip"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "Legalize"), System.Globalization.CultureInfo.CurrentCulture);
        @__ctrl.Click += new System.EventHandler(this.Button_Legalize_Click);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbuttons() {
        
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
        base.buttons = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "buttons";
        // The fixed 800px width with a left float keeps the buttons on one line, and the "noprint"
        // class lets a print style sheet drop the whole group.
        @__ctrl.Attributes["style"] = "width: 800px; float:left;";
        @__ctrl.Attributes["class"] = "noprint";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.Button __ctrl1;
        // Child order is Uninstall, the e-mail label, the e-mail list and then Legalize, which is
        // the left-to-right order in which they render.
        __ctrl1 = this.__BuildControlButton_Uninstall();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControlLabelToEmail();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.DropDownList __ctrl3;
        __ctrl3 = this.__BuildControlToEmailList();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        System.Web.UI.WebControls.Button __ctrl4;
        __ctrl4 = this.__BuildControlButton_Legalize();
        @__parser.AddParsedSubObject(__ctrl4);
        // Two line breaks after the last button separate the button group from the content that
        // follows.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<br />\r\n<br />\r\n"));
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Label __BuildControlLabelInformation() {
        
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        base.LabelInformation = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.SkinID = "LongLabel";
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "LabelInformation";
        // Bold text is set here, but the label has no text and stays hidden until page code fills
        // it and shows it.
        @__ctrl.Font.Bold = true;
        @__ctrl.Visible = false;
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.WebControls.Label __BuildControlLabelSoftware() {
        
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        base.LabelSoftware = @__ctrl;
        @__ctrl.SkinID = "LongLabel";
        @__ctrl.ApplyStyleSheetSkin(this);            
        @__ctrl.ID = "LabelSoftware";
        // The caption comes from resource key "ReportByProducts", even though the field is named
        // LabelSoftware.
        @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("Resource", "ReportByProducts"), System.Globalization.CultureInfo.CurrentCulture);
        return @__ctrl;
    }
    
    [System.Diagnostics.DebuggerNonUserCode()]        
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
        
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        // A th cell is used, so the label renders as a left-aligned header cell, with inline
        // styles zeroing all four border widths.
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
        @__ctrl.Align = "left";
        @__ctrl.Attributes["style"] = "border-top-width: 0px; border-right-width: 0px; border-bottom-width: 0px; border-left-width: 0px;";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControlLabelSoftware();
        // The software label sits between two whitespace literals, at child index 1 of the header
        // cell.
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        return @__ctrl;
    }
}
}

/*
 * Defines a page theme that styles Label, TextBox, DropDownList, Button, Table, TableRow, CheckBox
 * and GridView controls by control type and skin ID. Static fields build one skin key for each
 * type and skin-ID pair. The constructor maps each key to a ControlSkin that wraps a private
 * builder method, and the ControlSkins property hands that map to the ASP.NET theming framework.
 * When the framework themes a control, it looks up the control's type and SkinID and calls the
 * matching builder. The builder casts the control, sets its width, borders, colours, CSS class or
 * inline attributes, and returns the same control. The two GridView builders also pass their
 * header, row, footer and pager style objects and their pager settings to small helper methods.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Collections.Specialized;
    using Microsoft.VisualBasic;
    using System.Web.Security;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from PageTheme, so the framework reads skins, linked style sheets and the template
    /// directory through the three overridden properties below rather than calling members of this
    /// class directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class Basic : System.Web.UI.PageTheme {
        
        /// <summary>
        /// Maps skin keys to ControlSkin objects and is filled once in the constructor.
        /// ControlSkins returns this same instance, so anything written to it through that property
        /// changes the skins this theme applies.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins;
        
        /// <summary>
        /// Assigned null in the constructor and never reassigned, so LinkedStyleSheets always
        /// reports null for this theme.
        /// </summary>
        private global::System.String[] __linkedStyleSheets;
        
        private static bool __initialized;
        
        /// <summary>
        /// Registers every skin before any lookup can happen, so the map is complete as soon as an
        /// instance exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Basic() {
            // The initial size of 27 equals the number of entries added below, so the dictionary
            // does not have to grow while it is filled.
            this.__controlSkins = new global::System.Collections.Specialized.HybridDictionary(27);
            this.__linkedStyleSheets = null;
            // Each entry pairs a key with a ControlSkin whose type is the same type used to build
            // that key. A control therefore only reaches a builder whose cast matches its own
            // type. If the two types ever differ, the builder's cast throws InvalidCastException.
            // Adding through the indexer means that a second entry with an equal key silently
            // replaces the first instead of throwing.
            this.__controlSkins[__BuildControl__control2_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control2));
            this.__controlSkins[__BuildControl__control3_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control3));
            this.__controlSkins[__BuildControl__control4_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control4));
            this.__controlSkins[__BuildControl__control5_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control5));
            this.__controlSkins[__BuildControl__control6_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control6));
            this.__controlSkins[__BuildControl__control7_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new ControlSkinDelegate(this.__BuildControl__control7));
            // Seven TextBox variants follow. They share borders and inline attributes and differ
            // only in width, plus background colour for the read-only variant.
            this.__controlSkins[__BuildControl__control8_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control8));
            this.__controlSkins[__BuildControl__control9_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control9));
            this.__controlSkins[__BuildControl__control10_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control10));
            this.__controlSkins[__BuildControl__control11_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control11));
            this.__controlSkins[__BuildControl__control12_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control12));
            this.__controlSkins[__BuildControl__control13_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control13));
            this.__controlSkins[__BuildControl__control14_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new ControlSkinDelegate(this.__BuildControl__control14));
            // Four DropDownList variants, which differ only in pixel width.
            this.__controlSkins[__BuildControl__control15_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DropDownList), new ControlSkinDelegate(this.__BuildControl__control15));
            this.__controlSkins[__BuildControl__control16_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DropDownList), new ControlSkinDelegate(this.__BuildControl__control16));
            this.__controlSkins[__BuildControl__control17_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DropDownList), new ControlSkinDelegate(this.__BuildControl__control17));
            this.__controlSkins[__BuildControl__control18_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.DropDownList), new ControlSkinDelegate(this.__BuildControl__control18));
            // Five Button variants, each of which only sets a CSS class. Their actual appearance
            // therefore comes from style rules defined outside this class.
            this.__controlSkins[__BuildControl__control19_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new ControlSkinDelegate(this.__BuildControl__control19));
            this.__controlSkins[__BuildControl__control20_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new ControlSkinDelegate(this.__BuildControl__control20));
            this.__controlSkins[__BuildControl__control21_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new ControlSkinDelegate(this.__BuildControl__control21));
            this.__controlSkins[__BuildControl__control22_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new ControlSkinDelegate(this.__BuildControl__control22));
            this.__controlSkins[__BuildControl__control23_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new ControlSkinDelegate(this.__BuildControl__control23));
            // Table and TableRow each get a single skin that removes the border.
            this.__controlSkins[__BuildControl__control24_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Table), new ControlSkinDelegate(this.__BuildControl__control24));
            this.__controlSkins[__BuildControl__control25_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TableRow), new ControlSkinDelegate(this.__BuildControl__control25));
            this.__controlSkins[__BuildControl__control26_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.CheckBox), new ControlSkinDelegate(this.__BuildControl__control26));
            // Two GridView skins. The second one uses the ChildGrid skin ID and adds a CSS class
            // and a different header colour.
            this.__controlSkins[__BuildControl__control27_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.GridView), new ControlSkinDelegate(this.__BuildControl__control27));
            this.__controlSkins[__BuildControl__control34_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.GridView), new ControlSkinDelegate(this.__BuildControl__control34));
            // The flag is static, so it is shared by every instance and flips to true on the first
            // construction in the application domain. Later constructions leave it unchanged.
            if ((ASP.Basic.__initialized == false)) {
                ASP.Basic.__initialized = true;
            }
        }
        
        /// <summary>
        /// Static field initializers run before the first instance is constructed, so every key
        /// exists by the time the constructor uses it as an index. Each key combines a control type
        /// with a skin ID string, so the same ID under two different types gives two distinct keys.
        /// </summary>
        private static System.Object __BuildControl__control2_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "");
        
        /// <summary>
        /// A control must set SkinID to exactly this string to receive the 120-pixel right-aligned
        /// label skin.
        /// </summary>
        private static System.Object __BuildControl__control3_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "MiddleRightLabel");
        
        /// <summary>
        /// Pairs with the 900-pixel left-aligned label builder.
        /// </summary>
        private static System.Object __BuildControl__control4_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "LongLabel");
        
        /// <summary>
        /// Pairs with the 300-pixel left-aligned label builder.
        /// </summary>
        private static System.Object __BuildControl__control5_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "LeftLabel");
        
        /// <summary>
        /// Pairs with a builder whose settings match LongLabel's. The two keys still stay separate,
        /// so either skin can be changed without affecting the other.
        /// </summary>
        private static System.Object __BuildControl__control6_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "TitleLabel");
        
        /// <summary>
        /// Pairs with the only label skin whose width is a percentage rather than pixels.
        /// </summary>
        private static System.Object __BuildControl__control7_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "RightLabel");
        
        /// <summary>
        /// TextBox key without a named skin ID, mapped to the 350-pixel text box builder.
        /// </summary>
        private static System.Object __BuildControl__control8_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "");
        
        /// <summary>
        /// Pairs with the text box builder that uses a 98 percent width instead of a pixel width.
        /// </summary>
        private static System.Object __BuildControl__control9_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "LongTextBox");
        
        /// <summary>
        /// Pairs with the 170-pixel text box builder.
        /// </summary>
        private static System.Object __BuildControl__control10_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "DateTextBox");
        
        /// <summary>
        /// Pairs with the 200-pixel text box builder that has a white background.
        /// </summary>
        private static System.Object __BuildControl__control11_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "MiddleTextBox");
        
        /// <summary>
        /// Pairs with the 100-pixel text box builder.
        /// </summary>
        private static System.Object __BuildControl__control12_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "ShortTextBox");
        
        /// <summary>
        /// Pairs with the 50-pixel text box builder, the narrowest text box skin.
        /// </summary>
        private static System.Object __BuildControl__control13_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "MiniTextBox");
        
        /// <summary>
        /// Pairs with a 200-pixel text box builder that differs from MiddleTextBox only in its grey
        /// background. It does not set the control's ReadOnly property, so any read-only behaviour
        /// has to come from the page.
        /// </summary>
        private static System.Object __BuildControl__control14_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "ReadOnlyTextBox");
        
        /// <summary>
        /// DropDownList key without a named skin ID, mapped to the 200-pixel list builder.
        /// </summary>
        private static System.Object __BuildControl__control15_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.DropDownList), "");
        
        private static System.Object __BuildControl__control16_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.DropDownList), "ShortDropDownList");
        
        private static System.Object __BuildControl__control17_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.DropDownList), "LongDropDownList");
        
        /// <summary>
        /// The widest list skin, at 600 pixels.
        /// </summary>
        private static System.Object __BuildControl__control18_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.DropDownList), "ExtraLongDropDownList");
        
        /// <summary>
        /// Button key without a named skin ID. It maps to the builder that sets the formbutton3
        /// class, so those buttons share a base class name with the Red and Green variants.
        /// </summary>
        private static System.Object __BuildControl__control19_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "");
        
        /// <summary>
        /// The skin ID and the CSS class it applies are the same string. A page that refers to this
        /// skin and a stylesheet that styles this class must both use that spelling.
        /// </summary>
        private static System.Object __BuildControl__control20_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "formbutton3_Red");
        
        private static System.Object __BuildControl__control21_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "formbutton3_Green");
        
        private static System.Object __BuildControl__control22_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "formbutton1");
        
        private static System.Object __BuildControl__control23_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "formbutton2");
        
        /// <summary>
        /// The only Table key. It maps to a builder that sets a zero border width.
        /// </summary>
        private static System.Object __BuildControl__control24_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Table), "");
        
        private static System.Object __BuildControl__control25_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TableRow), "");
        
        /// <summary>
        /// The only CheckBox key. It has a named skin ID, so only check boxes whose SkinID matches
        /// this string are styled by this theme.
        /// </summary>
        private static System.Object __BuildControl__control26_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.CheckBox), "LabelCheckBox");
        
        private static System.Object __BuildControl__control27_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.GridView), "");
        
        /// <summary>
        /// The second GridView key. It uses a named skin ID, so only grids with that SkinID get the
        /// gvHeaderRow2 variant.
        /// </summary>
        private static System.Object __BuildControl__control34_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.GridView), "ChildGrid");
        
        /// <summary>
        /// The framework uses this directory to resolve relative URLs inside the theme's skins. The
        /// value is a fixed string and does not depend on where the application is actually
        /// deployed.
        /// </summary>
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                return "/AuditProWeb/App_Themes/Basic/";
            }
        }
        
        /// <summary>
        /// The framework looks up a skin here using the key built from a control's type and SkinID.
        /// If nothing matches, the control is left unstyled by this theme.
        /// </summary>
        protected override IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        /// <summary>
        /// Always returns null, because the backing field is never set to an array.
        /// </summary>
        protected override string[] LinkedStyleSheets {
            get {
                return this.__linkedStyleSheets;
            }
        }
        
        /// <summary>
        /// Right-aligned bold label, 80 pixels wide. It receives the control as the base Control
        /// type and returns that same object after changing it in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control2(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            // The cast cannot fail through the normal lookup, because the key registered for this
            // builder already encodes the Label type.
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: right;margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            // Unit(80, Pixel) renders as a width of 80px. The framework sets this width separately
            // from the inline style string set just above, so changing one does not overwrite the
            // other.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(80, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Same as the 80-pixel label skin except that the width is 120 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control3(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: right;margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Left-aligned bold label, 900 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control4(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: left;margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(900, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Left-aligned bold label, 300 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control5(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: left;margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Same settings as the 900-pixel left label. Editing one of the two builders does not
        /// change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control6(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: left;margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(900, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Right-aligned bold label with no top or bottom margin and a width of 95 percent of its
        /// container. For example, inside a 400-pixel cell it is about 380 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control7(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: right;margin: 0pt 2pt;");
            __ctrl.Font.Bold = true;
            // UnitType.Percentage makes the width relative to the container, unlike the fixed
            // pixel widths in the other label skins.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(95, global::System.Web.UI.WebControls.UnitType.Percentage);
            return ctrl;
        }
        
        /// <summary>
        /// Base text box skin: 350 pixels wide, a one-pixel solid border in RGB 64,64,64, a white
        /// background and a small margin. It also adds a keydown script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control8(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Color.FromArgb with three arguments produces a fully opaque colour.
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base text box skin except that the width is 98 percent of the container,
        /// which lets the box stretch with its container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control9(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(98, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base text box skin except that the width is 170 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control10(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(170, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base text box skin except that the width is 200 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control11(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base text box skin except that the width is 100 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control12(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base text box skin except that the width is 50 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control13(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.White;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// A 200-pixel text box with a grey background of RGB 221,221,221. It keeps the
        /// Enter-blocking script like the other text box skins. Only appearance changes, because
        /// the control's ReadOnly and Enabled properties are left alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control14(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(221, 221, 221);
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeydown", "if(event.which || event.keyCode){if ((event.which == 13) || (event.keyCode == 13)) {return false;}} else {return true}; ");
            return ctrl;
        }
        
        /// <summary>
        /// DropDownList skin: 200 pixels wide, small font and a small margin. Unlike the text box
        /// skins it attaches no keydown script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control15(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(200, global::System.Web.UI.WebControls.UnitType.Pixel);
            // FontUnit.Small is a named relative font size, not a point value, so the rendered
            // size depends on the browser.
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base list skin except that the width is 100 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control16(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base list skin except that the width is 300 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control17(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            return ctrl;
        }
        
        /// <summary>
        /// Same as the base list skin except that the width is 600 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control18(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(600, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            return ctrl;
        }
        
        /// <summary>
        /// Sets only the CSS class, so every visual property comes from the stylesheet rule for
        /// formbutton3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control19(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            // Assigning CssClass replaces any class the page set on the button.
            __ctrl.CssClass = "formbutton3";
            return ctrl;
        }
        
        /// <summary>
        /// Red variant. It sets only its own class, not the base formbutton3 class alongside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control20(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "formbutton3_Red";
            return ctrl;
        }
        
        /// <summary>
        /// Green variant, which also sets only its own class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control21(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "formbutton3_Green";
            return ctrl;
        }
        
        /// <summary>
        /// Sets the formbutton1 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control22(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "formbutton1";
            return ctrl;
        }
        
        /// <summary>
        /// Sets the formbutton2 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control23(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            __ctrl.CssClass = "formbutton2";
            return ctrl;
        }
        
        /// <summary>
        /// Sets a zero-pixel border width on tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control24(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Table __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Table)(ctrl));
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(0, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Sets a zero-pixel border width on table rows. That setting is separate from the Table
        /// skin, so each one applies only to its own control type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control25(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TableRow __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TableRow)(ctrl));
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(0, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Check box skin: 100 pixels wide, bold text and a small margin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control26(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.CheckBox)(ctrl));
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 2pt 2pt;");
            __ctrl.Font.Bold = true;
            return ctrl;
        }
        
        /// <summary>
        /// Default GridView skin. It sets the grid's own border and spacing, then passes each
        /// sub-style object to a helper. Those helpers change the objects in place, so they must
        /// run against this grid's properties and not against copies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control27(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.GridView)(ctrl));
            // Assigns a template whose builder adds no controls. When the grid has no data rows,
            // it instantiates this template and the template contributes no content.
            __ctrl.EmptyDataTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control28));
            __ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.Gray;
            // With one pixel of spacing between cells and three pixels of padding inside them,
            // each cell's text sits four pixels from the edge of its neighbouring cell.
            __ctrl.CellSpacing = 1;
            __ctrl.CellPadding = 3;
            // HeaderStyle, RowStyle, FooterStyle and PagerStyle are all TableItemStyle objects, so
            // the same helper signature serves all four. PagerSettings has its own type and its
            // own helper.
            this.__BuildControl__control29(__ctrl.HeaderStyle);
            this.__BuildControl__control30(__ctrl.RowStyle);
            this.__BuildControl__control31(__ctrl.FooterStyle);
            this.__BuildControl__control32(__ctrl.PagerStyle);
            this.__BuildControl__control33(__ctrl.PagerSettings);
            return ctrl;
        }
        
        /// <summary>
        /// Template builder with an empty body. Nothing is added to the container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
        }
        
        /// <summary>
        /// The header row gets the gvHeaderRow class and explicitly turns off underlining. Its
        /// colours come from that CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "gvHeaderRow";
            __ctrl.Font.Underline = false;
        }
        
        /// <summary>
        /// Data rows get black text on an RGB 238,238,238 background. Alternating rows are not
        /// styled separately here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
            __ctrl.ForeColor = global::System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// The footer shares the data rows' background colour but sets no text colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
            __ctrl.ForeColor = global::System.Drawing.Color.Black;
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Sets how many numeric page links the pager shows at a time. In the pager's numeric
        /// modes, a grid with 45 pages shows links 1 to 30 followed by a link to the next set of
        /// pages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control33(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.PageButtonCount = 30;
        }
        
        /// <summary>
        /// ChildGrid skin. It repeats the default grid settings and additionally sets the
        /// gvHeaderRow2 class on the grid itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.Control __BuildControl__control34(System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.GridView)(ctrl));
            __ctrl.EmptyDataTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control35));
            // Unlike the default grid, this class is set on the whole grid rather than on the
            // header style, so its rules can target any part of the grid.
            __ctrl.CssClass = "gvHeaderRow2";
            __ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            __ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.BorderColor = global::System.Drawing.Color.Gray;
            __ctrl.CellSpacing = 1;
            __ctrl.CellPadding = 3;
            // The header helper for this skin sets a text colour instead of a CSS class.
            this.__BuildControl__control36(__ctrl.HeaderStyle);
            this.__BuildControl__control37(__ctrl.RowStyle);
            this.__BuildControl__control38(__ctrl.FooterStyle);
            this.__BuildControl__control39(__ctrl.PagerStyle);
            this.__BuildControl__control40(__ctrl.PagerSettings);
            return ctrl;
        }
        
        /// <summary>
        /// Empty template builder for the ChildGrid skin. An empty grid gets no template content,
        /// just as with the default skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
        }
        
        /// <summary>
        /// Header text is not underlined and is coloured RGB 129,0,0. No CSS class is set on the
        /// header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control36(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Underline = false;
            __ctrl.ForeColor = global::System.Drawing.Color.FromArgb(129, 0, 0);
        }
        
        /// <summary>
        /// Same data row colours as the default grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
            __ctrl.ForeColor = global::System.Drawing.Color.Black;
        }
        
        /// <summary>
        /// Same footer background as the default grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
        }
        
        /// <summary>
        /// Same pager colours and left alignment as the default grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.FromArgb(238, 238, 238);
            __ctrl.ForeColor = global::System.Drawing.Color.Black;
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Same 30-link pager window as the default grid. The two skins are set independently, so
        /// changing one count does not change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.PageButtonCount = 30;
        }
    }
}

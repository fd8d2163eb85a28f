/*
 * Defines a page theme that styles Label, TextBox and Button controls. The constructor fills a
 * six-entry skin table, keyed by control type plus SkinID, with delegates to the private builder
 * methods. ASP.NET reads that table through ControlSkins. For each control whose type and SkinID
 * match a key, it passes the control to the delegate, which casts it and sets its font, size and
 * inline style. A separate factory creates theme instances with a plain constructor call.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///MILABEX class.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class MILABEX : global::System.Web.UI.PageTheme {
        
        /// <summary>
        /// Skin table filled once per instance in the constructor and returned unchanged by
        /// ControlSkins; it holds exactly six entries.
        /// </summary>
        private global::System.Collections.Specialized.HybridDictionary __controlSkins;
        
        private string[] __linkedStyleSheets;
        
        private static bool __initialized;
        
        /// <summary>
        /// Each key pairs a control type with a SkinID. The four Label skins use named IDs, so a
        /// Label gets one only by setting a matching SkinID. The TextBox and Button keys use an
        /// empty ID, so they act as the default skin for every control of that type that has no
        /// SkinID.
        /// </summary>
        private static object __BuildControl__control2_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "RightLabel");
        
        private static object __BuildControl__control3_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "RightLongLabel");
        
        private static object __BuildControl__control4_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "LongLabel");
        
        private static object __BuildControl__control5_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Label), "TitleLabel");
        
        private static object __BuildControl__control6_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.TextBox), "");
        
        private static object __BuildControl__control7_skinKey = global::System.Web.UI.PageTheme.CreateSkinKey(typeof(global::System.Web.UI.WebControls.Button), "");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MILABEX() {
            // Capacity 6 matches the six skins added below; every key is distinct, so no entry
            // overwrites another.
            this.__controlSkins = new global::System.Collections.Specialized.HybridDictionary(6);
            this.__linkedStyleSheets = null;
            // Each ControlSkin records the same control type as its key, so the builder's cast
            // receives the type it expects.
            this.__controlSkins[__BuildControl__control2_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control2));
            this.__controlSkins[__BuildControl__control3_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control3));
            this.__controlSkins[__BuildControl__control4_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control4));
            this.__controlSkins[__BuildControl__control5_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Label), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control5));
            this.__controlSkins[__BuildControl__control6_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.TextBox), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control6));
            this.__controlSkins[__BuildControl__control7_skinKey] = new global::System.Web.UI.ControlSkin(typeof(global::System.Web.UI.WebControls.Button), new global::System.Web.UI.ControlSkinDelegate(this.__BuildControl__control7));
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        protected override string AppRelativeTemplateSourceDirectory {
            get {
                // Reports the theme's own folder as its app-relative base directory.
                return "/AuditProWeb/App_Themes/MILABEX/";
            }
        }
        
        protected override global::System.Collections.IDictionary ControlSkins {
            get {
                return this.__controlSkins;
            }
        }
        
        protected override string[] LinkedStyleSheets {
            get {
                // Stays null because the constructor assigns no style sheets for this theme.
                return this.__linkedStyleSheets;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control2(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            // A direct cast, so a control that is not a Label throws InvalidCastException instead
            // of skipping the skin.
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: right;margin: 0pt 2pt;");
            __ctrl.Font.Bold = true;
            // A Label with SkinID RightLabel ends up bold, right-aligned and 120 pixels wide, with
            // 0pt top and bottom margins and 2pt left and right margins.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control3(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: right;margin: 0pt 2pt;");
            __ctrl.Font.Bold = true;
            // Same as RightLabel except the width, which is 300 pixels instead of 120.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control4(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "TEXT-ALIGN: left;margin: 0pt 0pt;");
            __ctrl.Font.Bold = true;
            // Left-aligned with no margin and 450 pixels wide, the widest fixed-width label skin.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(450, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control5(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Label)(ctrl));
            __ctrl.Font.Bold = true;
            // Width is relative, 100 percent of the containing element, while height is fixed at
            // 20 pixels; this skin sets no inline style.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control6(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.TextBox)(ctrl));
            // Together with the transparent background set below, removing the border makes every
            // TextBox without a SkinID show only its text over the page background, at a fixed 240
            // pixels wide.
            __ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(240, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin: 0pt 0pt;BACKGROUND-COLOR: transparent; ");
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.Control __BuildControl__control7(global::System.Web.UI.Control ctrl) {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = ((global::System.Web.UI.WebControls.Button)(ctrl));
            // Default Button skin: the CSS class and the inline background image apply to every
            // Button without a SkinID. The image URL is relative, so the browser resolves it
            // against the requesting page's address, not the theme folder.
            __ctrl.CssClass = "input-button";
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "background-image: url(\'Images/navigation-menu.gif\');");
            return __ctrl;
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_theme_milabex class.
    ///This class is used to create instance of specific type without using Reflection.It is used to create instance of the pages under app_code and app_theme folder.
    ///</summary>
    internal class FastObjectFactory_app_theme_milabex {
        
        /// <summary>
        /// Private, so the type is used only through its static method.
        /// </summary>
        private FastObjectFactory_app_theme_milabex() {
        }

        /// <summary>
        ///Create_ASP_MILABEX method.
        ///</summary>
        public static object Create_ASP_MILABEX() {
            // Builds the theme with a direct constructor call, which runs the skin-table setup on
            // every call.
            return new ASP.MILABEX();
        }
    }
}
#pragma warning restore 1591

/*
 * Builds the asset page's control tree and puts it inside the master page's content area. The area
 * holds a script include, an error label, a heading, a sortable grid, an export button and a back
 * link, and each control is stored in a field of the Assets base so its handlers can reach it. The
 * file dependency list is computed once per type in the constructor and kept in static fields that
 * all instances share. FrameworkInitialize registers the list after the tree is built. A small
 * factory class creates page instances.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// assets_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class assets_aspx : global::Assets, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor call, so the dependency list is built only once for
        /// every later instance.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies; FrameworkInitialize
        /// passes it to AddWrappedFileDependencies for each instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public assets_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Assets.aspx";
            // Only the first instance fills the four entries: the page, the master page and both
            // code files.
            if ((global::ASP.assets_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Assets.aspx";
                dependencies[1] = "~/MasterPage.master";
                dependencies[2] = "~/MasterPage.master.cs";
                dependencies[3] = "~/Assets.aspx.cs";
                global::ASP.assets_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.assets_aspx.@__initialized = true;
            }
            // Sets a very large request execution limit, in seconds, for this page's requests.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelError() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Stores the label in the field declared in Assets, where LoadDynamicGrid's catch
            // block makes it visible and sets its message.
            this.LabelError = @__ctrl;
            @__ctrl.TemplateControl = this;
            // SkinID must be set before ApplyStyleSheetSkin so that the theme's LongLabel skin is
            // picked.
            @__ctrl.SkinID = "LongLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "Error";
            // Stays hidden unless loading the grid fails.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabelAssets() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LabelAssets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "LongLabel";
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LabelAssets";
            // Reads the heading from the global resource class "Resource" in the current culture;
            // InitializeCulture in the tree builder runs before this template is built.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("Resource", "Assets"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "sortable");
            @__ctrl.ID = "GridView1";
            // Columns are not generated from the data source; LoadDynamicGrid adds one BoundField
            // per table column.
            @__ctrl.AutoGenerateColumns = false;
            // Header clicks raise Sorting, which Gridview1_Sorting handles by reordering the bound
            // table.
            @__ctrl.Sorting += new System.Web.UI.WebControls.GridViewSortEventHandler(this.Gridview1_Sorting);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlButton_Export() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.Button_Export = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Button_Export";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("Resource", "Export"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ToolTip = global::System.Convert.ToString(GetGlobalResourceObject("Resource", "ExportToExcel"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The click runs Button_Export_Click, which passes the grid to GridViewExportUtil.
            @__ctrl.Click += new System.EventHandler(this.Button_Export_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlHyperLink_Back() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink_Back = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink_Back";
            // Leads to Default.aspx, the same page Page_Load redirects to when UserStatus is 0.
            @__ctrl.NavigateUrl = "~/Default.aspx";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("Resource", "Back"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.Control @__ctrl1;
            // Adds the children in render order, with literal HTML between the controls: script,
            // error label, heading, grid, button, then link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<script type=\"text/javascript\" src=\"sortable.js\"></script>\r\n\r\n  "));
            @__ctrl1 = this.@__BuildControlLabelError();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <h2>"));
            @__ctrl1 = this.@__BuildControlLabelAssets();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n  <br />\r\n  "));
            @__ctrl1 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            @__ctrl1 = this.@__BuildControlButton_Export();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n  <br />\r\n  <br />\r\n  "));
            @__ctrl1 = this.@__BuildControlHyperLink_Back();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.assets_aspx @__ctrl) {
            // Sets the master page while the tree is built, before the content template is handed
            // to it.
            this.MasterPageFile = "~/MasterPage.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Theme = "Basic";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Never;
            this.InitializeCulture();
            // Registers the content for the master's ContentPlaceHolder1; __BuildControlContent1
            // runs when that placeholder instantiates the template.
            this.AddContentTemplate("ContentPlaceHolder1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// BuildTree method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base is initialized first, the tree is built next, then the dependencies from
            // the constructor's static field are added, which the constructor has already filled
            // by this point.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.assets_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2117531882;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// FastObjectFactory_app_web_assets_aspx_cdcab7d2 class.
    /// </summary>
    /// <remarks>
    /// Used by the ASP.NET Framework to optimize performance in large applications.  Do not modify or call.
    /// </remarks>
    internal class FastObjectFactory_app_web_assets_aspx_cdcab7d2 {
        /// <summary>
        /// The private constructor keeps the class from being instantiated; only the static Create
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_assets_aspx_cdcab7d2() {
        }

        /// <summary>
        /// Returns a new page instance, which runs the constructor's one-time dependency setup on
        /// first use.
        /// </summary>
        private static object Create_ASP_assets_aspx() {
            return new global::ASP.assets_aspx();
        }
    }
}
#pragma warning restore 1591

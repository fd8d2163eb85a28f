/*
 * Builds four blocks of instruction text as hidden div children and assigns them to the fields
 * inherited from Info1EN. info1en_ascx fills them with English text after the base initialization.
 * info1sk_ascx replaces that step with Slovak text under the same four IDs. Info creates,
 * registers and returns each block.
 */
namespace ASP {

    /// <summary>
    /// The information user controls that Computers.aspx and Computer.aspx show above a request:
    /// four blocks, hidden at start, made visible by the host page.
    /// </summary>
    public class info1en_ascx : global::Info1EN {

        protected override void FrameworkInitialize() {
            // Runs Info1EN's own initialization first, so the four blocks are added after whatever
            // it builds.
            base.FrameworkInitialize();
            InfoLegalize = Info("InfoLegalize", "Legalization request: check the selected products, choose the approver and press Send.");
            InfoLegalize2 = Info("InfoLegalize2", "Legalization approval: choose Uninstall or Legalize for each product and press Send.");
            InfoUninstallProduct = Info("InfoUninstallProduct", "Uninstall request: check the selected products and press Send.");
            InfoComputer = Info("InfoComputer", "Request for this computer: check the selected products and press the button again to send it.");
        }

        protected System.Web.UI.HtmlControls.HtmlGenericControl Info(string id, string text) {
            System.Web.UI.HtmlControls.HtmlGenericControl div = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            div.ID = id;
            div.InnerText = text;
            // A control with Visible false renders nothing, so each block stays out of the page
            // until code sets Visible to true.
            div.Visible = false;
            // Adding the div to this control's tree is what lets it render and gives its ID
            // meaning within the control.
            this.Controls.Add(div);
            return div;
        }
    }

    public class info1sk_ascx : info1en_ascx {

        /// <summary>
        /// No base method is called, so the English blocks are never created next to these Slovak
        /// ones with the same IDs.
        /// </summary>
        protected override void FrameworkInitialize() {
            InfoLegalize = Info("InfoLegalize", "Žiadosť o legalizáciu: skontrolujte vybrané produkty, zvoľte schvaľovateľa a stlačte Odoslať.");
            InfoLegalize2 = Info("InfoLegalize2", "Schválenie legalizácie: pri každom produkte zvoľte Odinštalovať alebo Legalizovať a stlačte Odoslať.");
            InfoUninstallProduct = Info("InfoUninstallProduct", "Žiadosť o odinštalovanie: skontrolujte vybrané produkty a stlačte Odoslať.");
            InfoComputer = Info("InfoComputer", "Žiadosť pre tento počítač: skontrolujte vybrané produkty a stlačte tlačidlo znova.");
        }
    }
}

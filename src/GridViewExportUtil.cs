/*
 * Export builds an HTML page from up to three bold title lines and the grid's table. It then
 * writes the page to the current response as a UTF-8 attachment and ends the response. GetHtml
 * moves the grid's header, data rows and shown footer into a new Table. AsText then turns their
 * controls into plain text before the table is rendered. Moving a row into the new table takes it
 * out of the grid's own control tree.
 */
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// Writes a grid as an HTML table that Excel opens (.xls attachment), or returns that table as
/// HTML for a mail body. Links, buttons, check boxes and inputs in the cells become their text.
/// </summary>
public class GridViewExportUtil
{
    public static void Export(string fileName, GridView gv, Label title1, Label title2, Label title3)
    {
        StringBuilder html = new StringBuilder("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head><body>");
        foreach (Label title in new Label[] { title1, title2, title3 })
        {
            // Null, hidden or empty titles are skipped. For example, if only title1 is visible and
            // has text, a single bold line comes before the table.
            if (title != null && title.Visible && title.Text.Length > 0)
                html.Append("<b>" + HttpUtility.HtmlEncode(title.Text) + "</b><br />");
        }
        html.Append(GetHtml(gv)).Append("</body></html>");

        HttpResponse response = HttpContext.Current.Response;
        response.Clear();
        response.AddHeader("content-disposition", "attachment; filename=" + fileName);
        response.ContentType = "application/ms-excel";
        response.ContentEncoding = Encoding.UTF8;
        response.Write(html.ToString());
        // Ending the response stops the rest of the page from being written after the table. In
        // classic ASP.NET this aborts the request thread, so code after the call does not run.
        response.End();
    }

    public static string GetHtml(GridView gv)
    {
        Table table = new Table();
        table.GridLines = GridLines.Both;
        if (gv.HeaderRow != null)
            table.Rows.Add(gv.HeaderRow);
        GridViewRow[] rows = new GridViewRow[gv.Rows.Count];
        gv.Rows.CopyTo(rows, 0);
        foreach (GridViewRow row in rows)
            table.Rows.Add(row);
        // The footer is included only when the grid is set to show it.
        if (gv.FooterRow != null && gv.ShowFooter)
            table.Rows.Add(gv.FooterRow);
        foreach (TableRow row in table.Rows)
            AsText(row);

        StringWriter writer = new StringWriter();
        table.RenderControl(new HtmlTextWriter(writer));
        return writer.ToString();
    }

    private static void AsText(Control control)
    {
        // The loop runs backwards because a hidden child is removed without a replacement. That
        // removal shifts only children already handled.
        for (int i = control.Controls.Count - 1; i >= 0; i--)
        {
            Control child = control.Controls[i];
            string text = null;
            // LinkButton is tested before the IButtonControl case it also matches, so its text is
            // kept. A checked box becomes "x". A list becomes its selected item's text, or nothing
            // if no item is selected.
            if (child is LinkButton) text = ((LinkButton)child).Text;
            else if (child is HyperLink) text = ((HyperLink)child).Text;
            else if (child is CheckBox) text = ((CheckBox)child).Checked ? "x" : "";
            else if (child is ListControl) text = ((ListControl)child).SelectedItem != null ? ((ListControl)child).SelectedItem.Text : "";
            else if (child is TextBox) text = ((TextBox)child).Text;
            else if (child is IButtonControl || child is HiddenField) text = "";
            // A null text means the child is none of the listed types, so it is kept and its own
            // children are converted.
            if (text != null)
            {
                control.Controls.RemoveAt(i);
                if (child.Visible)
                    control.Controls.AddAt(i, new LiteralControl(HttpUtility.HtmlEncode(text)));
            }
            else if (child.HasControls())
                AsText(child);
        }
    }
}

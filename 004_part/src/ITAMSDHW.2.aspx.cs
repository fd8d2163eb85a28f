using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using MiscFunc;

public partial class ITAMSDHW : System.Web.UI.Page
{
    protected void Button_LookupComputer_Click(object sender, EventArgs e)
    {
        ResetGrid();
    }

    /// <summary>
    /// A new lookup starts again from the first page.
    /// </summary>
    private void ResetGrid()
    {
        GridView1.PageIndex = 0;
    }

    /// <summary>
    /// Marks a row's ITAM cell red where it differs from the SD value. The cell indexes follow the
    /// column order in the markup: 6 is ITAM CPU, 8 is ITAM HDD, 11 is ITAM RAM. Inserting or
    /// reordering columns shifts them.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        //fix up row
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Values are compared as strings, so null and DBNull both become empty and match each
            // other, while "8" and "8.0" differ.
            if (Convert.ToString(DataBinder.Eval(e.Row.DataItem, "Procesor")) != Convert.ToString(DataBinder.Eval(e.Row.DataItem, "CPU_PARAM")))
            {
                e.Row.Cells[6].BackColor = System.Drawing.Color.Tomato;
            }
            if (Convert.ToString(DataBinder.Eval(e.Row.DataItem, "HDD")) != Convert.ToString(DataBinder.Eval(e.Row.DataItem, "HDD_PARAM")))
            {
                e.Row.Cells[8].BackColor = System.Drawing.Color.Tomato;
            }
            if (Convert.ToString(DataBinder.Eval(e.Row.DataItem, "RAM")) != Convert.ToString(DataBinder.Eval(e.Row.DataItem, "RAM_PARAM")))
            {
                e.Row.Cells[11].BackColor = System.Drawing.Color.Tomato;
            }
        }
    }
}

/*
 * Shows a hardware audit grid that joins audit records with inventory rows by computer number or
 * serial number, and lets the user narrow it with a text lookup. A search builds an extra SQL
 * condition, moves the grid back to page one and rebinds the data source. During binding, rows
 * whose measured processor, disk or memory values differ from their parameter values get a
 * highlighted cell.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using Resources;

public partial class ITAMSDHW : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Adding the handler only on the first request is enough, because control attributes
            // are kept in view state across postbacks.
            Button_Print.Attributes.Add("onclick", "myprint();");
            if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
            {
                HyperLink_Back.Visible = false;
                GridView1.BorderWidth = Unit.Pixel(0);
                GridView1.HeaderStyle.BackColor = Color.FromArgb(196, 196, 196);
                GridView1.RowStyle.BackColor = Color.FromArgb(243, 243, 243);
            }
            FillGridview(false, "");
        }
    }

    protected void FillGridview(bool bUpdate, string sSubQuery)
    {
        // The lookup condition must begin with " and " so that it extends the join condition
        // before the ordering clause.
        string sQuery = "select COMPUTER_ID, COMPUTER_NAME, COMPUTER_MODEL, COMPUTER_NUMBER, COMPUTER_PRODUCTNUMBER, USER_USERNAME, [Procesor], [CPU_PARAM],[HDD], [HDD_PARAM], [RAM], [RAM_PARAM], [DISKSPACEALLOCATEDPERCENTAGE] from [AuditPro_interfaces].[dbo].[ITAM_hw], [vElnovo_HW] where ([HIM/DHIM] = [COMPUTER_NUMBER] or [SN] = [COMPUTER_PRODUCTNUMBER])" + sSubQuery + " order by [Procesor], [HDD], [RAM]";
        // Clearing first stops a second "sQuery" parameter from being added next to the one set on
        // the first load.
        if (bUpdate) ObjectDataSource1.SelectParameters.Clear();
        ObjectDataSource1.SelectParameters.Add("sQuery", sQuery);
        if (bUpdate) ObjectDataSource1.DataBind();
    }

    protected void Button_LookupComputer_Click(object sender, EventArgs e)
    {
        if (LookupText.Text.Length == 0) return;
        string sLookupText = GLOBAL.RemoveDiacritics2(LookupText.Text);
        string sSubQuery;
        sLookupText = sLookupText.TrimEnd();
        // Example: "ab*'c " becomes "ab*'c", then "ab'c", then "ab''c", which keeps the quote
        // inside the SQL string literals below.
        sLookupText = sLookupText.Replace("*", "");
        sLookupText = sLookupText.Replace("'", "''");
        sSubQuery = " and COMPUTER_ID in (select COMPUTER_ID from TComputer left join TComputerShare on COMPUTER_ID = COMPUTERSHARE_COMPUTER_ID left join TUser on USER_ID = COMPUTERSHARE_USER_ID where (" +
            "(COMPUTER_PRODUCTNUMBER like '%" + sLookupText + "%' or COMPUTER_NUMBER like '%" + sLookupText + "%' or COMPUTER_NAME like '%" + sLookupText + "%') or " +
            "(USER_USERNAME like '%" + sLookupText + "%' or USER_NUMBER like '%" + sLookupText + "%' or USER_SURNAME like '%" + sLookupText + "%')" +
            ") group by COMPUTER_ID, COMPUTER_NUMBER, COMPUTER_MODEL, COMPUTER_NAME)";
        // A search starts from the first page, so a page index from the earlier result set is not
        // kept.
        ResetGrid();
        FillGridview(true, sSubQuery);
    }

    private void ResetGrid()
    {
        GridView1.PageIndex = 0;
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            for (int i = 0; i < GridView1.Columns.Count; i++)
            {
                // Every header cell up to the grid's declared column count gets the same tooltip.
                e.Row.Cells[i].ToolTip = Resource.Tooltip_HeaderColumn;
            }
        }
        //fix up row
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Convert.ToString turns null into an empty string, so a null on one side and an empty
            // string on the other count as equal.
            if (Convert.ToString(DataBinder.Eval(e.Row.DataItem, "Procesor")) != Convert.ToString(DataBinder.Eval(e.Row.DataItem, "CPU_PARAM")))
            {
                // The cell indexes are positions, so reordering the grid's columns moves these
                // highlights.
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

    protected void Button_Export_Click(object sender, EventArgs e)
    {
        // Grid lines are set just before export so that the exported sheet shows cell borders.
        GridView1.GridLines = GridLines.Both;
        GridViewExportUtil.Export("ITAMSDHW.xls", this.GridView1, this.LabelTitle, null, null);
    }
}

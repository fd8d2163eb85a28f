/*
 * Shows compliance rows by computer and product in a grid that can be printed or exported as a
 * spreadsheet. On first load it wires the print button, restyles the grid for one customer
 * setting, and gives the data source its select query. Header cells get tooltips as rows bind, and
 * export briefly enlarges the page size so every row goes out.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;


    public partial class ProductsComputers : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                Button_Print.Attributes.Add("onclick", "myprint();");
                if (GLOBAL.m_nCustomer == GLOBAL.CUSTOMER_ELNOVO)
                {
                    HyperLink_Back.Visible = false;
                    LabelTitle.Text = Resources.Resource.UnauthorizedSW;
                    LabelTitle.Visible = false;

                    GridView1.BorderWidth = Unit.Pixel(0);
                    GridView1.HeaderStyle.BackColor = Color.FromArgb(0xC4, 0xC4, 0xC4);
                    GridView1.RowStyle.BackColor = Color.FromArgb(0xF3, 0xF3, 0xF3);
                }

                string sQuery;
                // The query is always checking ALLOWED field because we need to watch out for prohibited stuff
                sQuery = "select * from vCompliance where ALLOWED in (0, 1, 6) order by COMPUTER_NAME, PRODUCT1";
                ObjectDataSource1.SelectParameters.Add("sQuery", sQuery);
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
          if (e.Row.RowType == DataControlRowType.Header)
          {
            // Walks the declared columns, so the header row needs at least that many cells.
            for (int i = 0; i < GridView1.Columns.Count; i++)
            {
              e.Row.Cells[i].ToolTip = Resources.Resource.Tooltip_HeaderColumn;
            }
          }
        }


    protected void Button_Export_Click(object sender, EventArgs e)
    {
      GridView1.GridLines = GridLines.Both;
      int nPageSizeOld = GridView1.PageSize;
      // With a page size of one million, a single bind puts up to that many rows on one page, so
      // the export takes more than the current page.
      GridView1.PageSize = 1000000;
      GridView1.DataBind();

      GridViewExportUtil.Export("software.xls", this.GridView1, LabelTitle, null, null);
      // Restores paging afterwards, but the gridlines set to Both stay as they are.
      GridView1.PageSize = nPageSizeOld;
    }

  }

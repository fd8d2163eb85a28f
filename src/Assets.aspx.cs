/*
 * Shows a grid of the assets shared with the signed-in user: one row per asset, one column for its
 * type name and one per visible attribute type. Page_Load turns away users whose session status is
 * 0. Otherwise it rebuilds the table from two queries on every request, postbacks included. The
 * first query fixes the columns. The second streams attribute values, ordered by asset, and groups
 * them into rows. Sorting reorders that rebuilt table by a column, and export hands the bound grid
 * to GridViewExportUtil.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// IRequiresSessionState gives the page access to the Session values UserStatus and UserID.
/// </summary>
public class Assets : BasePage, System.Web.SessionState.IRequiresSessionState
{
    protected Label LabelError;
    protected Label LabelAssets;
    protected GridView GridView1;
    protected Button Button_Export;
    protected HyperLink HyperLink_Back;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with only a URL ends the response, so the grid is not loaded for a
        // status of 0.
        if (GLOBAL.GetObjectInt(Session["UserStatus"]) == 0)
        {
            Response.Redirect("Default.aspx");
        }
        int nUserID = GLOBAL.GetObjectInt(Session["UserID"]);
        // Runs on postbacks too, so the sort and export handlers always see a freshly bound
        // DataTable.
        LoadDynamicGrid(nUserID);
    }

    private void LoadDynamicGrid(int nUserID)
    {
        DataTable table = new DataTable();
        Dictionary<int, string> attributeTypes = new Dictionary<int, string>();
        // Collects the attribute types that become columns: shared with the user, bit 1 set and
        // bit 128 clear on both the asset type and the attribute type flags.
        GLOBAL.SqlGetIntStringMap("select distinct ATTRIBUTETYPE_ID, ATTRIBUTETYPE_NAME from TAsset inner join TAttribute on ATTRIBUTE_ASSET_ID = ASSET_ID inner join TAttributeType on ATTRIBUTETYPE_ID = ATTRIBUTE_ATTRIBUTETYPE_ID inner join TAssetShare on ASSETSHARE_ASSET_ID = ASSET_ID inner join TAssetType on ASSETTYPE_ID = ASSET_ASSETTYPE_ID inner join TAttributeShare on ATTRIBUTESHARE_ASSETTYPE_ID = ASSET_ASSETTYPE_ID and ATTRIBUTE_ATTRIBUTETYPE_ID = ATTRIBUTESHARE_ATTRIBUTETYPE_ID where (ASSETTYPE_FLAGS & 1) = 1 and (ATTRIBUTETYPE_FLAGS & 1) = 1 and (ASSETTYPE_FLAGS & 128) = 0 and (ATTRIBUTETYPE_FLAGS & 128) = 0 and ASSETSHARE_USER_ID = " + nUserID.ToString(), "ATTRIBUTETYPE_ID", "ATTRIBUTETYPE_NAME", ref attributeTypes);

        // Maps attribute type ID to table column index, starting at 1 because column 0 holds the
        // asset type. For example, types 7 and 9 give columns 1 and 2 and the map {7→1, 9→2}.
        Dictionary<int, int> columnIndexes = new Dictionary<int, int>();
        int nColumn = 0;
        table.Columns.Add(new DataColumn("Typ objektu", typeof(string)));
        nColumn++;
        foreach (KeyValuePair<int, string> attributeType in attributeTypes)
        {
            // Column names are the attribute type names; Columns.Add throws on a duplicate name,
            // and this is outside the try block.
            table.Columns.Add(new DataColumn(attributeType.Value, typeof(string)));
            columnIndexes.Add(attributeType.Key, nColumn);
            nColumn++;
        }

        OleDbConnection connection = new OleDbConnection(ConfigurationManager.ConnectionStrings["AuditPro"].ConnectionString);
        try
        {
            // Lacks the bit-1 filter, so it can return attributes with no column; the loop skips
            // those. The order by asset ID keeps each asset's rows together, and the grouping
            // below depends on that.
            string sql = "select ATTRIBUTE_ASSET_ID, ATTRIBUTETYPE_ID, ASSETTYPE_NAME, ATTRIBUTETYPE_NAME, ATTRIBUTETYPE_VALUETYPE, ATTRIBUTE_DATE, ATTRIBUTE_NUMBER, ATTRIBUTE_FLOAT, ATTRIBUTE_STRING from TAsset inner join TAttribute on ATTRIBUTE_ASSET_ID = ASSET_ID inner join TAttributeType on ATTRIBUTETYPE_ID = ATTRIBUTE_ATTRIBUTETYPE_ID inner join TAssetShare on ASSETSHARE_ASSET_ID = ASSET_ID inner join TAssetType on ASSETTYPE_ID = ASSET_ASSETTYPE_ID inner join TAttributeShare on ATTRIBUTESHARE_ASSETTYPE_ID = ASSET_ASSETTYPE_ID and ATTRIBUTE_ATTRIBUTETYPE_ID = ATTRIBUTESHARE_ATTRIBUTETYPE_ID where (ASSETTYPE_FLAGS & 128) = 0 and (ATTRIBUTETYPE_FLAGS & 128) = 0 and ASSETSHARE_USER_ID = " + nUserID.ToString() + " order by ATTRIBUTE_ASSET_ID";
            connection.Open();
            OleDbCommand command = new OleDbCommand(sql, connection);
            OleDbDataReader reader = command.ExecuteReader();
            // Zero means no row has been started yet, so asset IDs are taken to be above 0.
            int nCurrentAssetID = 0;
            DataRow row = null;
            while (reader.Read())
            {
                int nAssetID = GLOBAL.GetObjectInt(reader["ATTRIBUTE_ASSET_ID"]);
                // A new asset ID closes the previous row. For example, IDs 5, 5, 8 build row 5
                // from two readings and add it when 8 appears; row 8 is added after the loop.
                if (nCurrentAssetID != nAssetID)
                {
                    if (nCurrentAssetID > 0)
                    {
                        table.Rows.Add(row);
                    }
                    row = table.NewRow();
                    // The asset type name is taken from the first reading of each asset.
                    row[0] = GLOBAL.GetObjectString(reader["ASSETTYPE_NAME"]);
                    nCurrentAssetID = nAssetID;
                }

                int nAttributeTypeID = GLOBAL.GetObjectInt(reader["ATTRIBUTETYPE_ID"]);
                int nIndex;
                // The row already exists at this point, so an asset whose attributes are all
                // skipped still shows with only its type.
                if (!columnIndexes.TryGetValue(nAttributeTypeID, out nIndex))
                {
                    continue;
                }

                int nValueType = GLOBAL.GetObjectInt(reader["ATTRIBUTETYPE_VALUETYPE"]);
                string value = "";
                // Picks the value column by value type; an unknown type leaves an empty cell.
                switch (nValueType)
                {
                    case GLOBAL.VALUETYPE_DATE:
                        value = GLOBAL.GetObjectString(reader["ATTRIBUTE_DATE"]);
                        break;
                    case GLOBAL.VALUETYPE_FLOAT:
                        value = GLOBAL.GetObjectString(reader["ATTRIBUTE_FLOAT"]);
                        break;
                    case GLOBAL.VALUETYPE_NUMBER:
                        value = GLOBAL.GetObjectString(reader["ATTRIBUTE_NUMBER"]);
                        break;
                    case GLOBAL.VALUETYPE_TEXT:
                    case GLOBAL.VALUETYPE_SET:
                    case GLOBAL.VALUETYPE_HYPERLINK:
                    case GLOBAL.VALUETYPE_ASSETLINK:
                        value = GLOBAL.GetObjectString(reader["ATTRIBUTE_STRING"]);
                        break;
                    case GLOBAL.VALUETYPE_YESNO:
                        object number = reader["ATTRIBUTE_NUMBER"];
                        // A null yes/no value leaves the cell empty; above 0 is Yes, and 0 or
                        // below is No.
                        if (number != DBNull.Value)
                        {
                            if (GLOBAL.GetObjectInt(number) > 0)
                            {
                                value = Resources.Resource.Yes;
                            }
                            else
                            {
                                value = Resources.Resource.No;
                            }
                        }
                        break;
                }
                // A later reading of the same attribute type for the same asset overwrites the
                // earlier one.
                row[nIndex] = value;
            }
            // Adds the last asset's row; if there were no readings, no row is added.
            if (nCurrentAssetID > 0)
            {
                table.Rows.Add(row);
            }
            reader.Close();
        }
        catch (Exception ex)
        {
            // Shows and logs the message; rows added before the failure stay and are still bound
            // below, but the row in progress is dropped.
            LabelError.Visible = true;
            LabelError.Text = Resources.Resource.Error + ": " + ex.Message.ToString();
            GLOBAL.LogMsg(Resources.Resource.Error + ": " + ex.Message.ToString());
        }
        // Closes the connection whether or not the try block finished.
        if (connection.State == ConnectionState.Open)
        {
            connection.Close();
        }

        // Columns are added in code because the grid does not generate its own.
        // Those restored from view state on a postback are dropped first, or they would show twice.
        GridView1.Columns.Clear();
        foreach (DataColumn column in table.Columns)
        {
            BoundField field = new BoundField();
            field.DataField = column.ColumnName;
            field.HeaderText = column.ColumnName;
            field.SortExpression = column.ColumnName;
            GridView1.Columns.Add(field);
        }
        // The sort expressions set above reach Gridview1_Sorting as column names.
        GridView1.AllowSorting = true;
        // The handlers rely on DataSource being this DataTable; Gridview1_Sorting casts it back.
        GridView1.DataSource = table;
        GridView1.DataBind();
    }

    protected void Button_Export_Click(object sender, EventArgs e)
    {
        // Turns on both grid line directions before the grid is passed to the export.
        GridView1.GridLines = GridLines.Both;
        GridViewExportUtil.Export("assets.xls", GridView1, null, null, null);
    }

    /// <summary>
    /// Left empty so the grid can be rendered outside the server form without the base check
    /// throwing.
    /// </summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    protected void Gridview1_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Orders the table built in Page_Load by the column; a second click on the same column reverses it.
        string sSort = "[" + e.SortExpression + "]";
        // For example, a first click gives "[Name]", a second gives "[Name] DESC", and a third
        // gives "[Name]" again because the stored "[Name] DESC" no longer matches.
        sSort += (GLOBAL.GetObjectString(ViewState["Sort"]) == sSort) ? " DESC" : "";
        // View state keeps the last sort across postbacks.
        ViewState["Sort"] = sSort;
        // The cast works because Page_Load binds the DataTable before postback events run.
        DataView view = ((DataTable)GridView1.DataSource).DefaultView;
        view.Sort = sSort;
        GridView1.DataSource = view;
        GridView1.DataBind();
    }
}

/*
 * Extends GridView so that the control handles sorting itself instead of the base class. The
 * chosen column and direction are kept in ViewState across postbacks. Clicking the same column
 * again flips the direction, while clicking a new column resets the direction and returns to the
 * first page. A handler for an ObjectDataSource's Selected event fills in the configured default
 * sort when none has been chosen yet, and OnLoad wires that handler to whatever data source the
 * lookup returns.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ODSSortableGridView
{
    /// <summary>
    /// Simple GridView wrapper 
    /// </summary>
    public class ODSSortableGridView : System.Web.UI.WebControls.GridView
    {
        /// <summary>
        /// A plain field rather than ViewState, so it lasts only for one request and must be set on
        /// each request, as declarative markup does.
        /// </summary>
        private string defaultSortExpression;
        [System.ComponentModel.Description("Sets the default sort expression for this GridView.")]
        [System.ComponentModel.DefaultValue(null)]
        [System.ComponentModel.Category("Behavior")]
        public string DefaultSortExpression
        {
            get { return defaultSortExpression; }
            set { defaultSortExpression = value; }
        }
        private bool defaultSortReverse;
        [System.ComponentModel.Description("Sets whether the sort direction should be reversed for the default field in this GridView.")]
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.DefaultValue(false)]
        public bool DefaultSortReverse
        {
            get { return defaultSortReverse; }
            set { defaultSortReverse = value; }
        }
        /// <summary>
        /// Null until a column is sorted or the default is applied; kept in ViewState so the choice
        /// survives postbacks.
        /// </summary>
        public string odsSortExpression
        {
            get
            {
                if (this.ViewState["sortExpression"] == null)
                {
                    return null;
                }
                return (string)this.ViewState["sortExpression"];
            }
            set
            {
                this.ViewState["sortExpression"] = value;
            }
        }
        public bool odsSortReverse
        {
            get
            {

                // A missing ViewState entry reads as ascending (false).
                if (this.ViewState["sortReverse"] == null)
                {
                    return false;
                }
                return (bool)this.ViewState["sortReverse"];
            }
            set
            {
                this.ViewState["sortReverse"] = value;
            }
        }
        public void DataSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            // Defaults are copied only while no sort has been chosen, so a column the user picked
            // is never overwritten by the default.
            if (string.IsNullOrEmpty(odsSortExpression))
            {
                odsSortExpression = DefaultSortExpression;
                odsSortReverse = DefaultSortReverse;
            }
        }
        private ObjectDataSource GetDataSource()
        {
            return null;

        }
        private void AttachDataSourceEvent()
        {
            ObjectDataSource defaultSource = GetDataSource();
            if (defaultSource != null)
            {
                defaultSource.Selected +=
                    new ObjectDataSourceStatusEventHandler(DataSource_Selected);
            }
        }
        protected override void OnSorting(System.Web.UI.WebControls.GridViewSortEventArgs e)
        {
            // Example: the first click on "Name" (stored null) sets reverse to false and moves to
            // page 0, and a second click on "Name" sets reverse to true.
            if (odsSortExpression == e.SortExpression)
            {
                odsSortReverse = !odsSortReverse;
            }
            else
            {
                odsSortReverse = false;
                this.PageIndex = 0;
            }
            odsSortExpression = e.SortExpression;
            this.DataBind();
            // Cancelling stops the base GridView's own sort handling, so the values stored above
            // are the only record of the sort.
            e.Cancel = true;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Event subscriptions do not carry over between requests, so the handler is attached
            // again on every load.
            AttachDataSourceEvent();
            base.OnLoad(e);
        }
    }
}

/*
 * Shows the route-selected table in a grid with dynamic filters and an insert link. Page_Init
 * binds the grid and data source to the table. Page_Load adds foreign-key loading and read-only
 * handling, and OnPreRenderComplete builds the insert URL last.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using System.Web.DynamicData;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class List : System.Web.UI.Page
    {
        protected MetaTable table;

        protected void Page_Init(object sender, EventArgs e)
        {
            table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
            GridView1.SetMetaTable(table, table.GetColumnValuesFromRoute(Context));
            GridDataSource.EntityTypeFilter = table.EntityType.Name;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = table.DisplayName;
            // Eager-loads each row's foreign-key related entities with the rows.
            GridDataSource.Include = table.ForeignKeyColumnsNames;
            if (table.IsReadOnly)
            {
                // Read-only tables lose the first grid column as well as inserting and persisted
                // selection.
                GridView1.Columns[0].Visible = false;
                InsertHyperLink.Visible = false;
                GridView1.EnablePersistedSelection = false;
            }
        }

        protected void Label_PreRender(object sender, EventArgs e)
        {
            Label l = (Label)sender;
            DynamicFilter df = (DynamicFilter)l.FindControl("DynamicFilter");
            QueryableFilterUserControl filterUC = df.FilterTemplate as QueryableFilterUserControl;
            if (filterUC != null)
            {
                if (filterUC.FilterControl != null)
                {
                    // Clicking the label then focuses the filter's input. Filters whose template
                    // is not a QueryableFilterUserControl, or that have no control, keep no
                    // target.
                    l.AssociatedControlID = filterUC.FilterControl.GetUniqueIDRelativeTo(l);
                }
            }
        }

        protected override void OnPreRenderComplete(EventArgs e)
        {
            // Built late in the page cycle so the grid's default values are final when they become
            // route values on the insert URL.
            RouteValueDictionary vals = new RouteValueDictionary(GridView1.GetDefaultValues());
            InsertHyperLink.NavigateUrl = table.GetActionPath(PageAction.Insert, vals);

            base.OnPreRenderComplete(e);
        }

        protected void DynamicFilter_FilterChanged(object sender, EventArgs e)
        {
            // Returns to page one, because a narrower filter may leave fewer pages than the
            // current index.
            GridView1.PageIndex = 0;
        }
    }
}

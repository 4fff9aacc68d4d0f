/*
 * Inserts a row into whichever table the Dynamic Data route names. Page_Init resolves that
 * MetaTable and binds the form and entity data source to it. Page_Load titles the page, and both
 * Cancel and a finished insert redirect to the table's list page.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using System.Web.DynamicData;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class Insert : System.Web.UI.Page
    {
        /// <summary>
        /// Set in Page_Init, and every later handler dereferences it.
        /// </summary>
        protected MetaTable table;

        protected void Page_Init(object sender, EventArgs e)
        {
            table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
            FormView1.SetMetaTable(table, table.GetColumnValuesFromRoute(Context));
            DetailsDataSource.EntityTypeFilter = table.EntityType.Name;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            Title = table.DisplayName;
        }

        protected void FormView1_ItemCommand(object sender, FormViewCommandEventArgs e)
        {
            if (e.CommandName == DataControlCommands.CancelCommandName)
            {
                Response.Redirect(table.ListActionPath);
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // A failed insert whose exception is unhandled stays on the form.
            if (e.Exception == null || e.ExceptionHandled)
            {
                Response.Redirect(table.ListActionPath);
            }
        }
    }
}

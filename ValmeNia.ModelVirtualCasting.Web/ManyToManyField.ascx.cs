/*
 * Renders the related entities of a many-to-many column through Repeater1. On data binding it
 * unwraps the row, reads the column's navigation property, loads it if needed and binds the
 * repeater. DataControl exposes that repeater.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.DynamicData;
using System.ComponentModel;
using System.Data;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class ManyToManyField : System.Web.DynamicData.FieldTemplateUserControl
    {
        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            
            object value;

            // A wrapped row yields its underlying entity through GetPropertyOwner, and the
            // navigation property is read from that entity.
            if (Row is ICustomTypeDescriptor)
            {
                value = ((ICustomTypeDescriptor)Row).GetPropertyOwner(null);
            }
            else
            {
                value = Row;
            }

            System.Data.Objects.DataClasses.RelatedEnd relation = Column.EntityTypeProperty.GetValue(value, null) as System.Data.Objects.DataClasses.RelatedEnd;
            if (relation == null)
            {
                // Rejects any collection that is not an Entity Framework RelatedEnd.
                throw new InvalidOperationException(String.Format("The ManyToMany template does not support the collection type of the '{0}' column on the '{1}' table.", Column.Name, Table.Name));
            }
            if (!relation.IsLoaded)
            {
                // Queries the store so that an unloaded relation does not bind as empty.
                relation.Load();
            }

            Repeater1.DataSource = relation;
            Repeater1.DataBind();
        }

        public override Control DataControl
        {
            get
            {
                return Repeater1;
            }
        }
    }
}

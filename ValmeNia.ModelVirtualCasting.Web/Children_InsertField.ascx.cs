using System.Web;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class Children_InsertField : System.Web.DynamicData.FieldTemplateUserControl
    {
    }
}

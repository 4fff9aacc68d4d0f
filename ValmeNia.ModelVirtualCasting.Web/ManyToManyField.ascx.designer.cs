namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class ManyToManyField
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;
    }
}

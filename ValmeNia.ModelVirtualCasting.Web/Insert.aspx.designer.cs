namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class Insert
    {
        protected global::System.Web.DynamicData.DynamicDataManager DynamicDataManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;

        protected global::System.Web.DynamicData.DynamicValidator DetailsViewValidator;

        protected global::System.Web.UI.WebControls.FormView FormView1;

        protected global::System.Web.UI.WebControls.EntityDataSource DetailsDataSource;
    }
}

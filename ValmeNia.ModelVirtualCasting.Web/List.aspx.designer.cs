namespace ValmeNia.ModelVirtualCasting.Web
{
    public partial class List
    {
        protected global::System.Web.DynamicData.DynamicDataManager DynamicDataManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;

        protected global::System.Web.DynamicData.DynamicValidator GridViewValidator;

        protected global::System.Web.DynamicData.QueryableFilterRepeater FilterRepeater;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.EntityDataSource GridDataSource;

        protected global::System.Web.UI.WebControls.QueryExtender GridQueryExtender;

        protected global::System.Web.DynamicData.DynamicHyperLink InsertHyperLink;
    }
}

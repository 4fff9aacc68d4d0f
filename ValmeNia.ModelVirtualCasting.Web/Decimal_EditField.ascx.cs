/*
 * Dynamic Data field template that edits a decimal column through one text box, with its
 * validators set up from the column's metadata.
 */
using System;

namespace ValmeNia.ModelVirtualCasting.Web {
    public class Decimal_EditField : System.Web.DynamicData.FieldTemplateUserControl {
        protected System.Web.UI.WebControls.TextBox TextBox1;
        protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected System.Web.UI.WebControls.CompareValidator CompareValidator1;
        protected System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected System.Web.UI.WebControls.RangeValidator RangeValidator1;
        protected System.Web.DynamicData.DynamicValidator DynamicValidator1;

        protected override void ExtractValues(System.Collections.Specialized.IOrderedDictionary dictionary) {
            // Converts the edited text through the base class and stores it under the column's
            // name, which is how the edited value reaches the data source.
            dictionary[Column.Name] = ConvertEditedValue(TextBox1.Text);
        }

        protected void Page_Load(object sender, EventArgs e) {
            TextBox1.ToolTip = Column.Description;
            // Each validator is bound to this column's metadata rules before the page validates.
            SetUpValidator(RequiredFieldValidator1);
            SetUpValidator(CompareValidator1);
            SetUpValidator(RegularExpressionValidator1);
            SetUpValidator(RangeValidator1);
            SetUpValidator(DynamicValidator1);
        }

        public override System.Web.UI.Control DataControl {
            get {
                return TextBox1;
            }
        }
    }
}

/*
 * Runs the behavior's command on every text change of a TextBox, after first writing the new text
 * through to its bound source.
 */
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Controls;

namespace ValmeNia.ModelVirtualCasting.Silverlight
{
    public class TextChangedCommandBehavior : CommandBehaviorBase<TextBox>
    {
        public TextChangedCommandBehavior(TextBox targetObject)
            : base(targetObject)
        {
            targetObject.TextChanged += new TextChangedEventHandler(targetObject_TextChanged);
        }

        void targetObject_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox txt = sender as TextBox;

            // The text is pushed to the source first so the command sees the new value and not the
            // one written when focus last left the box.
            var txtBinding = txt.GetBindingExpression(TextBox.TextProperty);
            if (txtBinding != null) txtBinding.UpdateSource();

            base.ExecuteCommand();
        }
    }
}

/*
 * Replaces the button's whole template with a single underlined TextBlock, set in the constructor
 * together with a hand cursor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Cyvevia.Base.NjControls.Buttons
{
    /// <summary>
    /// A button drawn as a text link: its content underlined, with a hand cursor.
    /// </summary>
    public class NjButtonLink : Button
    {
        public NjButtonLink()
        {
            Cursor = Cursors.Hand;
            // The template has no border or background, so only the underlined text is drawn.
            Template = CreateLinkTemplate();
        }

        private static ControlTemplate CreateLinkTemplate()
        {
            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetValue(TextBlock.TextDecorationsProperty, TextDecorations.Underline);
            // The TemplatedParent binding reads Content from the button the template is applied
            // to.
            text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding("Content")
            {
                RelativeSource = System.Windows.Data.RelativeSource.TemplatedParent
            });
            return new ControlTemplate(typeof(NjButtonLink)) { VisualTree = text };
        }
    }
}

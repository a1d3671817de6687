/*
 * A WPF button whose content is set to the text Delete when constructed.
 */
using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.NjControls.Buttons
{
    /// <summary>The program's delete button.</summary>
    public class NjButtonDelete : Button
    {
        public NjButtonDelete()
        {
            Content = "Delete";
        }
    }
}

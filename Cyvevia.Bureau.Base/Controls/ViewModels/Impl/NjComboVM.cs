using System.Collections.Generic;

namespace Cyvevia.Bureau.Base.Controls.ViewModels.Impl
{
    /// <summary>The rows a combo box shows (bind ItemsSource to Items, with Id as the value and Name shown).</summary>
    public class NjComboVM : INjComboVM
    {
        public NjComboVM(IEnumerable<object> items)
        {
            Items = items;
        }

        public IEnumerable<object> Items { get; private set; }
    }
}

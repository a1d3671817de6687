/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace Studio.Base.DocumentSavingModule.Source.Views
{
    public partial class DocumentSavingFilterView : UserControl
    {
        public DocumentSavingFilterView()
        {
            InitializeComponent();
        }
    }
}

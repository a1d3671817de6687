/*
 * Code-behind for a WPF user control that only initializes its XAML.
 */
using System.Windows.Controls;

namespace Studio.Base.DocumentSavingModule.Source.Views
{
    public partial class DocumentsGridView : UserControl
    {
        public DocumentsGridView()
        {
            InitializeComponent();
        }
    }
}

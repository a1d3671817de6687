/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup.
 */
using System.Windows.Controls;

namespace Studio.Base.DocumentSavingModule.Source.Views
{
    public partial class DocumentsSavingView : UserControl
    {
        public DocumentsSavingView()
        {
            InitializeComponent();
        }
    }
}

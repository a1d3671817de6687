/*
 * Code-behind for a WPF user control whose constructor just loads its XAML layout.
 */
using System.Windows.Controls;

namespace Studio.Base.DocumentSavingModule.Source.Views
{
    public partial class  DocumentSavingOptionsView : UserControl
    {
        public DocumentSavingOptionsView()
        {
            InitializeComponent();
        }
    }
}

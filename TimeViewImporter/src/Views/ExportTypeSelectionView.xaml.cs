/*
 * Code-behind for the export type selection user control. It only loads its XAML.
 */
using System.Windows.Controls;

namespace TimeViewImporter.Views
{
    /// <summary>
    /// Interaction logic for ExportTypeSelectionView.xaml
    /// </summary>
    public partial class ExportTypeSelectionView : UserControl
    {
        public ExportTypeSelectionView()
        {
            InitializeComponent();
        }
    }
}

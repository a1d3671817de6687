/*
 * Code-behind for the main wizard window. It only loads its XAML.
 */
using System.Windows;

namespace TimeViewImporter.Views
{
    /// <summary>
    /// Interaction logic for TimeViewExportSelectionView.xaml
    /// </summary>
    public partial class TimeViewExportSelectionView : Window
    {
        public TimeViewExportSelectionView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace TimeViewImporter.Views
{
    /// <summary>
    /// Interaction logic for ReportView.xaml
    /// </summary>
    public partial class ReportView : UserControl
    {
        /// <summary>
        /// Only loads the XAML. No other behavior is defined in this file.
        /// </summary>
        public ReportView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace TimeViewImporter.Views
{
    /// <summary>
    /// Interaction logic for HealthCheckView.xaml
    /// </summary>
    public partial class HealthCheckView : UserControl
    {
        /// <summary>
        /// Only loads the XAML. No other behavior is defined in this file.
        /// </summary>
        public HealthCheckView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Views
{
    /// <summary>A dialog asking for one line of text (ResponseText); OK closes it with DialogResult true.</summary>
    public partial class MyDialog : Window
    {
        public MyDialog()
        {
            InitializeComponent();
            Title = ResourcesAdministrator.MyDialog;
        }

        public string ResponseText
        {
            get { return txtResponse.Text; }
            set { txtResponse.Text = value; }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}

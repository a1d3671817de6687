using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    public partial class PersonPickerView : UserControl
    {
        public PersonPickerView()
        {
            InitializeComponent();
        }
    }
}

using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    public partial class CommunicationDialogView : UserControl
    {
        public CommunicationDialogView()
        {
            InitializeComponent();
        }
    }
}

using System;
using System.Windows.Controls;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.Views
{
    public partial class AddTagsDialogView : UserControl
    {
        public AddTagsDialogView()
        {
            InitializeComponent();
            EMailTypes.ItemsSource = Enum.GetValues(typeof(EMailType));
        }
    }
}

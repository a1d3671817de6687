using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using Cyvevia.Bureau.Base.Services.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels.Impl
{
    public class CommunicationDialogVM : ViewModelBase, ICommunicationDialogVM
    {
        public CommunicationModel Model { get; private set; }

        public void Init(CommunicationModel model)
        {
            Model = model;
            RaisePropertyChanged("Model");
        }
    }
}

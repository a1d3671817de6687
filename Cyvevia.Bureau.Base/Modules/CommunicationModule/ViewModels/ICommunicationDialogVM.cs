using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    /// <summary>The dialog that shows one communication.</summary>
    public interface ICommunicationDialogVM
    {
        void Init(CommunicationModel model);

        CommunicationModel Model { get; }
    }
}

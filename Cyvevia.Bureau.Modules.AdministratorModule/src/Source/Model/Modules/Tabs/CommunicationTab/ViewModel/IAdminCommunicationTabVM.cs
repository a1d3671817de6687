using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel
{
    /// <summary>The communication tab of an administrator: its list of communications.</summary>
    public interface IAdminCommunicationTabVM : IInnerTabVM
    {
        IAdminCommunicationListVM CommunicationListVM { get; set; }
    }
}

/*
 * Contract for an administrator's activities tab: the bound activity list and its selection,
 * commands to delete the selected activity and open a client, and Refresh to reload the list.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModel
{
    /// <summary>The activities tab of an administrator.</summary>
    public interface IAdministratorActivitiesTabVM : IInnerTabVM
    {
        IBoundProperty<ObservableCollection<Activity>> ActivityItemVMListB { get; }

        Activity SelectedActivityItem { get; set; }

        ICommand DeleteActivityCommand { get; }

        ICommand OpenClientCmd { get; }

        void Refresh();
    }
}

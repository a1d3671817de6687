/*
 * Declares the contract for a communication-list tab view-model that holds a subject, raises
 * change notifications and saves, exposing the current Communication with refresh and load
 * operations.
 */
using System.ComponentModel;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels
{
    public interface IAdminCommunicationListVM : IInnerTabVM, ISubjectHolder, INotifyPropertyChanged, ITabSave
    {
        Communication CommunicationObject { get; set; }

        void RefreshCommunicationList();

        void LoadCommunicationList();
    }
}

/*
 * Declares the contract for a view model of one activity dialog item, exposing the database
 * context, the client and the activity's fields mostly as bound properties and collections.
 * OK/cancel commands and close requests come from the two inherited dialog interfaces.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels
{
    public interface IActivityItemVM : IOkCancelCommands, ICanRequestClose
    {
        Person Client { get; set; }
        IBureauDbContext Context { get; set; }
        bool OkClicked { get; set; }
        IBoundProperty<Activity> ActivityItemObjectB { get; set; }

        IBoundProperty<DateTime> StartDateB { get; set; }
        /// <summary>
        /// Unlike StartDateB, the end date is nullable, so an activity may have none.
        /// </summary>
        IBoundProperty<DateTime?> EndDateB { get; set; }

        bool IsClientVisible { get; set; }
        /// <summary>
        /// Read-only here; SetSelectedClient(int?) is the member that takes a client id.
        /// </summary>
        int? SelectedClientId { get; }
        IBoundCollection<Person> AdminsB { get; set; }
        /// <summary>
        /// Takes administrator ids, while AdminsB holds Person entities.
        /// </summary>
        void SetAdmins(IEnumerable<int> administratorIds);
        /// <summary>
        /// Integer keys, alongside the ActivityStatus and ActivityPriority properties declared
        /// below.
        /// </summary>
        IBoundProperty<int> StatusFkB { get; set; }
        IBoundProperty<int> PriorityFkB { get; set; }
        IBoundProperty<string> SubjectB { get; set; }
        IBoundProperty<string> TextB { get; set; }
        IBoundProperty<string> ClientFullNameB { get; set; }

        void SetSelectedClient(int? clientId);
        ICommand DeleteActivityCommand { get; set; }
        ICommand CreateCommunicationCommand { get; set; }
        IBoundProperty<bool> CanCreateCommunicationB { get; set; }
        IBoundProperty<DateTime> CompletedOnB { get; set; }
        ActivityPriority ActivityPriority { get; set; }
        ActivityStatus ActivityStatus { get; set; }
        bool IsActivityFinished { get; set; }
        bool IsItemSelected { get; set; }
        int TempStatusId { get; set; }
    }
}

/*
 * Backs the dialog that creates or edits one activity. Each editable field lives in a bound
 * property created through the setup configurator, and hooks on those properties keep the dates
 * consistent and track which fields differ from the stored activity. Setting ActivityItemObjectB
 * picks the mode: null means a new activity, while a stored one resets the edit flags and is
 * marked viewed. OK is enabled only while an edit flag is set, a subject is present and at least
 * one administrator is listed; it then builds and attaches a new Activity or copies the fields
 * onto the stored one. Closing raises CloseRequest, with OkClicked telling the caller which button
 * was used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using static Cyvevia.Base.Services.DialogService.DialogProvider.ShowDialogDefault;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.ViewModels;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Bureau.Controls.Common;
using Cyvevia.Bureau.Controls.Common.Common;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.ActivitiesModule.Properties;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.OutlookInteraction.Model;
using Unity;
using Unity.Resolution;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.Impl
{
    /// <summary>
    /// The edit flags start at NewObj, so a dialog opened without an activity can be confirmed once
    /// a subject and administrators are filled in.
    /// </summary>
    public class ActivityItemVM : ViewModelBase, IActivityItemVM, IOkCancelCommands, ICanRequestClose
    {
        private readonly ISetActivityViewedStateTask setActivityViewedStateTask;
        private bool isActivityFinished;
        private readonly ISetupConfigurator configurator;
        private bool isItemSelected;
        /// <summary>
        /// Day shift carried from BeforeSetStartDate to AfterSetStartDate; null means the end date
        /// is left alone.
        /// </summary>
        private int? adjustDays = 0;

        public ActivityItemVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            ActivityItemObjectB = configurator.Create<Activity>();
            ActivityItemObjectB.After = AfterActivityObjectSet;
            SelectedClientFkB = configurator.Create<int?>(0);
            SelectedClientFkB.After = o =>
            {
                CheckEditStatus(ActivityEditStatus.Client);
            };
            AdminsB = configurator.CreateCollection<Person>();
            // Any add, remove or clear on the administrators list recomputes the displayed names.
            AdminsB.Value.CollectionChanged += (o, e) =>
            {
                UpdateAdminNames();
            };
            SelectedClientB = configurator.Create<Person>();
            // A client picked in the dialog is the one of this dialog's context, with its id.
            SelectedClientB.After = x => SetSelectedClient(x?.Id);
            AdministratorsNamesB = configurator.Create<string>(string.Empty);
            LoggedInAdminOfficeId = appServices.ActiveAdministratorOfficeId;
            // A missing office id becomes 0 through GetValueOrDefault, in both searches.
            AdminSearchEntity = new PersonSearchEntity { SearchType = SearchTypes.Administrators, LoggedUserOfficeId = LoggedInAdminOfficeId.GetValueOrDefault() };
            ClientSearchEntity = new PersonSearchEntity { SearchType = SearchTypes.Clients, LoggedUserOfficeId = LoggedInAdminOfficeId.GetValueOrDefault() };
            StartDateB = configurator.Create<DateTime>();
            // The Before hook measures the shift against the old start date, and the After hook
            // applies it to the end date once the new start is in place.
            StartDateB.Before = BeforeSetStartDate;
            StartDateB.After = x => AfterSetStartDate();
            EndDateB = configurator.Create<DateTime?>();
            EndDateB.Before = BeforeSetEndDate;
            EndDateB.After = x => AfterSetEndDate();
            StatusFkB = configurator.Create<int>();
            // The default status is set before its After hook is attached, so this first value
            // runs no edit check; priority below follows the same order with the configured
            // default.
            StatusFkB.Value = 1;
            StatusFkB.After = o => CheckEditStatus(ActivityEditStatus.Status);
            PriorityFkB = configurator.Create<int>();
            PriorityFkB.Value = configurator.Resolve<IGetDefaultActivityPriorityTask>().Do();
            PriorityFkB.After = o => CheckEditStatus(ActivityEditStatus.Priority);
            SubjectB = configurator.Create<string>();
            SubjectB.ValidationFunc =
                s =>
                {
                    if (!String.IsNullOrEmpty(s))
                        return null;
                    return ResourcesActivitiesModule.Must_Have_A_Header;
                };
            SubjectB.After = o => CheckEditStatus(ActivityEditStatus.Subject);
            TextB = configurator.Create<string>();
            TextB.After = o => CheckEditStatus(ActivityEditStatus.Text);
            ExportToOutlookCommand = configurator.CreateCommand(ExportToOutlookCommandExecute,
                                                                ExportToOutlookCommandCanExecute);
            CanCreateCommunicationB = configurator.Create<bool>();
            OkCommand = configurator.CreateCommand(OKCommandExecute, OKCommandCanExecute);
            CancelCommand = configurator.CreateCommand(CancelCommandExecute, CancelCommandCanExecute);
            ClientFullNameB = configurator.Create<string>();
            CompletedOnB = configurator.Create<DateTime>();
            // A new completion date may change whether it is shown, so ShowCompletedOn is
            // re-announced.
            CompletedOnB.After = AfterCompletedOnUpdated;
            setActivityViewedStateTask = configurator.Resolve<ISetActivityViewedStateTask>();
            RemoveAdminCommand = configurator.CreateCommand<Person>(RemoveAdminCommandExecute);
            //cache for the logged in admin id.
            activeAdminId = appServices.ActiveAdministratorId.Value;
            var factory = configurator.Resolve<INjComboVMFactory>();
            ActivityStatuses = factory.GetComboBoxVM(ComboBoxType.ActivityStatus);
            ActivityPriorities = factory.GetComboBoxVM(ComboBoxType.ActivityPriority);
        }

        private void AfterCompletedOnUpdated(DateTime obj)
        {
            RaisePropertyChanged(() => ShowCompletedOn);
        }

        /// <summary>
        /// Read by SetSelectedClient, by the client lookup in CreateOrUpdateActivity and by the
        /// data facade in ApplyActivityChanges, so it must be set before any of them runs.
        /// </summary>
        public IBureauDbContext Context { get; set; }

        #region IActivityItemVM Members

        public INjComboVM ActivityStatuses { get; set; }
        public INjComboVM ActivityPriorities { get; set; }
        public IBoundProperty<Person> SelectedClientB { get; set; }
        public IBoundProperty<int?> SelectedClientFkB { get; set; }
        public ICommand DeleteActivityCommand { get; set; }
        public ICommand CreateCommunicationCommand { get; set; }
        public ICommand RemoveAdminCommand { get; set; }
        public ICommand ExportToOutlookCommand { get; set; }
        public IBoundProperty<Activity> ActivityItemObjectB { get; set; }
        public IBoundCollection<Person> AdminsB { get; set; }
        public IBoundProperty<DateTime> StartDateB { get; set; }
        public IBoundProperty<DateTime?> EndDateB { get; set; }
        public IBoundProperty<int> StatusFkB { get; set; }
        public IBoundProperty<int> PriorityFkB { get; set; }
        public IBoundProperty<string> SubjectB { get; set; }
        public IBoundProperty<string> TextB { get; set; }
        public IBoundProperty<bool> CanCreateCommunicationB { get; set; }
        public IBoundProperty<string> ClientFullNameB { get; set; }
        public IBoundProperty<string> AdministratorsNamesB { get; set; }
        public IBoundProperty<DateTime> CompletedOnB { get; set; }
        public bool IsClientVisible { get; set; }

        public int? LoggedInAdminOfficeId { get; set; }

        /// <summary>The pickers' searches (administrators, clients): typed searches look in the user's office.</summary>
        public PersonSearchEntity AdminSearchEntity { get; }

        public PersonSearchEntity ClientSearchEntity { get; }

        public Person Client { get; set; }

        public bool OkClicked { get; set; }

        public ActivityStatus ActivityStatus { get; set; }

        public ActivityPriority ActivityPriority { get; set; }

        /// <summary>
        /// Status restored when the finished box is unchecked; 0 means none, and unchecking then
        /// leaves status 3 in place.
        /// </summary>
        public int TempStatusId { get; set; }

        /// <summary>
        /// True only when a completion date has been loaded, the picker shows status 3 and the
        /// stored activity already has that same status; a status 3 picked but not yet saved keeps
        /// the date hidden.
        /// </summary>
        public bool ShowCompletedOn
        {
            get
            {
                return
                    CompletedOnB.HasValue &&
                    StatusFkB.Value == 3 &&
                    ActivityItemObjectB.HasValue &&
                    ActivityItemObjectB.Value.StatusFk == StatusFkB.Value;
            }
        }

        public bool IsActivityFinished
        {
            get { return isActivityFinished; }
            // Checking selects status 3 and stamps CompletedOn of a stored activity only if it is
            // unset; DateTime.MinValue counts as unset. Unchecking restores TempStatusId when it is
            // non-zero and differs, and clears CompletedOn. The status goes through StatusFkB, which
            // OK writes to the activity.
            set
            {
                isActivityFinished = value;
                if (IsActivityFinished)
                {
                    StatusFkB.Value = 3;
                    if (ActivityItemObjectB.Value != null && (ActivityItemObjectB.Value.CompletedOn == null ||
                        ActivityItemObjectB.Value.CompletedOn == DateTime.MinValue))
                        ActivityItemObjectB.Value.CompletedOn = DateTime.Now;
                }
                else
                {
                    if (TempStatusId != 0 && TempStatusId != StatusFkB.Value)
                    {
                        StatusFkB.Value = TempStatusId;
                        if (ActivityItemObjectB.Value != null) ActivityItemObjectB.Value.CompletedOn = null;
                    }
                }

                RaisePropertyChanged(() => IsActivityFinished);
            }
        }

        public bool IsItemSelected
        {
            get { return isItemSelected; }
            set
            {
                isItemSelected = value;
                RaisePropertyChanged(() => IsItemSelected);
            }
        }

        /// <summary>
        /// Builds the activity from the current field values. SelectedClientFkB must hold a value,
        /// which CreateOrUpdateActivity ensures before calling. CreatedOn keeps only the date part.
        /// </summary>
        private void CreateNewActivity()
        {
            var activity = new Activity
            {
                ClientFk = SelectedClientFkB.Value.Value,
                AdminIds = AdminsB.Value.Select(x => x.Id).ToList(),
                StartDate = StartDateB.Value,
                EndDate = EndDateB.Value,
                StatusFk = StatusFkB.Value,
                PriorityFk = PriorityFkB.Value,
                Subject = SubjectB.Value,
                Text = TextB.Value,
                CreatedOn = DateTime.Now.Date,
                CreatedBy = activeAdminId,
                CompletedOn = null
            };


            // Each listed administrator gets a link row. Only the logged-in administrator's row is
            // stamped as viewed now; the others start with no ViewedAt.
            foreach (var adminId in activity.AdminIds)
            {
                activity.ActivityAdministrator.Add(new ActivityAdministrator
                {
                    Activity = activity,
                    AdministratorFk = adminId,
                    ViewedAt = adminId != activeAdminId
                        ? (DateTime?)null
                            : DateTime.Now
                });
            }

            // Setting the value runs AfterActivityObjectSet, which resets the edit flags to None
            // and calls the viewed-state task for this activity.
            ActivityItemObjectB.Value = activity;
        }

        /// <summary>
        /// Copies the dialog fields onto the stored activity. It then has the activity data facade,
        /// resolved with this Context, update the activity's administrator link collection for the
        /// logged-in administrator.
        /// </summary>
        public void ApplyActivityChanges()
        {
            // AdminIds is refreshed first because the client fallback below reads its first entry.
            ActivityItemObjectB.Value.AdminIds = AdminsB.Value.Select(x => x.Id).ToList();

            // Without a selected client, the first administrator becomes the client; OK requires
            // at least one administrator, so First finds one when run from OK.
            ActivityItemObjectB.Value.ClientFk = !SelectedClientFkB.Value.HasValue
                                                     ? ActivityItemObjectB.Value.AdminIds.First()
                                                     : SelectedClientFkB.Value.Value;
            ActivityItemObjectB.Value.StartDate = StartDateB.Value;
            ActivityItemObjectB.Value.EndDate = EndDateB.Value;


            // CompletedOn is stamped only on a change into status 3, checked before StatusFk is
            // overwritten: 1 to 3 stamps it, while 3 to 3 keeps the old date.
            if (ActivityItemObjectB.Value.StatusFk != StatusFkB.Value && StatusFkB.Value == 3)
                ActivityItemObjectB.Value.CompletedOn = DateTime.Now;

            ActivityItemObjectB.Value.StatusFk = StatusFkB.Value;
            ActivityItemObjectB.Value.PriorityFk = PriorityFkB.Value;
            ActivityItemObjectB.Value.Subject = SubjectB.Value;
            ActivityItemObjectB.Value.Text = TextB.Value;
            configurator.Container.Resolve<IActivityDataFacade>(new ParameterOverride("context", Context))
                        .UpdateActivityAdministratorsCollection(ActivityItemObjectB.Value, activeAdminId);
        }

        public int? SelectedClientId
        {
            get { return SelectedClientFkB.Value; }
        }

        /// <summary>
        /// Works as an add action: the getter always returns null, and the setter appends the
        /// person unless one with the same Id is already listed.
        /// </summary>
        public Person SelectedAdmin
        {
            get { return null; }
            set
            {
                if (value != null && !AdminsB.Value.Any(x => x.Id == value.Id))
                    AdminsB.Value.Add(value);
                CheckEditStatus(ActivityEditStatus.Admins);

                RaisePropertyChanged(() => SelectedAdmin);
            }
        }

        /// <summary>
        /// One administrator shows the full name without signature. Otherwise the signatures are
        /// joined with ", ", so an empty list gives an empty string and two give both signatures
        /// separated by a comma.
        /// </summary>
        private void UpdateAdminNames()
        {
            AdministratorsNamesB.Value = AdminsB.Value.Count == 1 ?  AdminsB.Value.First().AdministratorFullNameNoSignature : string.Join(", ", AdminsB.Value.Select(x => x.Signature));
        }
        #endregion

        #region Property Observers

        /// <summary>
        /// Records how far the start date moves so the end date can move by the same amount: start
        /// on the 1st, end on the 5th and a new start on the 3rd give adjustDays 2 and an end on
        /// the 7th. The cast truncates, so a 36-hour move counts as 1 day. Without an end date the
        /// shift is cleared.
        /// </summary>
        private bool BeforeSetStartDate(DateTime newStartDate)
        {
            if (EndDateB.Value != null)
            {
                var ts = newStartDate - StartDateB.Value;
                adjustDays = (int)ts.TotalDays;
            }
            else
                adjustDays = null;
            return false;
        }

        /// <summary>
        /// End date before the latest change, kept so AfterSetEndDate can roll back to it.
        /// </summary>
        private DateTime? oldEndDate;
        private int activeAdminId;

        private bool BeforeSetEndDate(DateTime? newEndDate)
        {
            oldEndDate = EndDateB.Value;
            return false;
        }

        /// <summary>
        /// The edit check runs before the end date is shifted, and adjustDays is cleared after use
        /// so that each start change computes its own shift.
        /// </summary>
        private void AfterSetStartDate()
        {
            CheckEditStatus(ActivityEditStatus.StartDate);
            if (EndDateB.Value != null && adjustDays.HasValue)
            {
                EndDateB.Value = EndDateB.Value.Value.AddDays(adjustDays.Value);
                adjustDays = null;
            }
        }

        /// <summary>
        /// An end date earlier than the start date is replaced by the previous one;
        /// RefreshAllBindings then pushes the resulting value to the bound controls.
        /// </summary>
        private void AfterSetEndDate()
        {
            if (EndDateB.Value != null)
            {
                if (EndDateB.Value.Value < StartDateB.Value)
                    EndDateB.Value = oldEndDate;
            }

            EndDateB.RefreshAllBindings();
            CheckEditStatus(ActivityEditStatus.EndDate);
        }

        /// <summary>
        /// Replaces the list with people looked up by id in a context resolved for this call and
        /// disposed afterwards. Null ids leave the list as it is, and the edit check runs in both
        /// cases.
        /// </summary>
        public void SetAdmins(IEnumerable<int> adminIds)
        {
            if (adminIds != null)
            {
                AdminsB.Value.Clear();
                using (var ctx = configurator.Resolve<IBureauDbContext>())
                    foreach (var adminId in adminIds)
                        AdminsB.Value.Add(ctx.People.FirstOrDefault(x => x.Id == adminId));
            }
            CheckEditStatus(ActivityEditStatus.Admins);
        }


        /// <summary>
        /// Keeps the person and its key in step: null clears both, and an id that matches nobody in
        /// Context also leaves both null.
        /// </summary>
        public void SetSelectedClient(int? clientId)
        {
            if (clientId == null)
            {
                SelectedClientB.Value = null;
                SelectedClientFkB.Value = null;
                return;
            }
            SelectedClientB.Value = Context.People.FirstOrDefault(x => x.Id == clientId);
            SelectedClientFkB.Value = SelectedClientB.Value == null ? (int?)null : SelectedClientB.Value.Id;
        }


        /// <summary>
        /// Matches by Id rather than by reference, so another instance of the same person is still
        /// removed; an unlisted person leaves the list unchanged.
        /// </summary>
        private void RemoveAdminCommandExecute(Person admin)
        {
            if (admin != null && AdminsB.Value.Any(x => x.Id == admin.Id))
                AdminsB.Value.Remove(AdminsB.Value.First(x => x.Id == admin.Id));
            CheckEditStatus(ActivityEditStatus.Admins);
        }

        /// <summary>
        /// Null means a new activity, so the flags go back to NewObj. A stored activity resets them
        /// to None, is marked viewed through the task and passes its CompletedOn to CompletedOnB. A
        /// null CompletedOn leaves CompletedOnB as it was.
        /// </summary>
        private void AfterActivityObjectSet(Activity obj)
        {
            editStatus = ActivityItemObjectB.Value == null
                             ? ActivityEditStatus.NewObj
                             : ActivityEditStatus.None;

            if (ActivityItemObjectB.Value != null)
                setActivityViewedStateTask.Do(ActivityItemObjectB.Value.Id, true);


            if (ActivityItemObjectB.Value != null && ActivityItemObjectB.Value.CompletedOn != null)
                CompletedOnB.Value = ActivityItemObjectB.Value.CompletedOn.Value;

        }

        /// <summary>
        /// Bit set of fields that differ from the stored activity, plus NewObj for a new one; OK is
        /// enabled while any bit is set.
        /// </summary>
        ActivityEditStatus editStatus = ActivityEditStatus.NewObj;

        /// <summary>
        /// Each value is its own bit so several edits combine, for example Subject | Admins = 10.
        /// </summary>
        [Flags]
        private enum ActivityEditStatus
        {
            None = 0,
            NewObj = 1,
            Subject = 2,
            Client = 4,
            Admins = 8,
            StartDate = 16,
            EndDate = 32,
            Status = 64,
            Priority = 128,
            Text = 256,
        }

        /// <summary>
        /// Compares one field with the stored activity and sets or clears its bit, so changing a
        /// field and changing it back leaves the flags as before. With no stored activity it does
        /// nothing, which keeps NewObj in place.
        /// </summary>
        private void CheckEditStatus(ActivityEditStatus status)
        {
            if (ActivityItemObjectB.Value == null) return;

            bool isEdited;
            switch (status)
            {
                case ActivityEditStatus.Subject:
                    isEdited = ActivityItemObjectB.Value.Subject != SubjectB.Value;
                    break;
                case ActivityEditStatus.Client:
                    // Having no selected client always counts as an edit.
                    isEdited = ActivityItemObjectB.Value.ClientFk != SelectedClientFkB.Value ||
                               !SelectedClientFkB.Value.HasValue;
                    break;
                case ActivityEditStatus.Admins:
                    // The count check catches extra ids in the list, which Except alone would
                    // miss; at equal counts a swapped id shows up in Except.
                    isEdited =
                        ActivityItemObjectB.Value.AdminIds.Count != AdminsB.Value.Count ||
                        ActivityItemObjectB.Value.AdminIds.Except(AdminsB.Value.Select(x => x.Id)).Any();
                    break;
                case ActivityEditStatus.StartDate:
                    isEdited = ActivityItemObjectB.Value.StartDate != StartDateB.Value;
                    break;
                case ActivityEditStatus.EndDate:
                    isEdited = ActivityItemObjectB.Value.EndDate != EndDateB.Value;
                    break;
                case ActivityEditStatus.Status:
                    isEdited = ActivityItemObjectB.Value.StatusFk != StatusFkB.Value;
                    break;
                case ActivityEditStatus.Priority:
                    isEdited = ActivityItemObjectB.Value.PriorityFk != PriorityFkB.Value;
                    break;
                case ActivityEditStatus.Text:
                    isEdited = ActivityItemObjectB.Value.Text != TextB.Value;
                    break;
                // None, NewObj or combined values land here and change nothing.
                default:
                    return;
            }

            if (isEdited)
                editStatus |= status;
            else
                editStatus &= ~status;
            RaisePropertyChanged(() => ShowCompletedOn);
        }

        #endregion

        #region IOkCancelCommands Members

        public ICommand OkCommand { get; set; }
        public ICommand CancelCommand { get; set; }

        #endregion

        #region ICanRequestClose Members

        public event EventHandler CloseRequest;
        public Func<bool> CanBeClosed { get; set; }
        public Action PerformOnClose { get; set; }
        public object ReturnedOnClose { get; set; }

        /// <summary>
        /// Without a subscribed handler nothing happens.
        /// </summary>
        private void CloseWindow()
        {
            if (CloseRequest != null)
                CloseRequest(this, new EventArgs());
        }

        #endregion

        #region OkCommand

        private bool OKCommandCanExecute()
        {
            return editStatus != ActivityEditStatus.None &&
                   !string.IsNullOrEmpty(SubjectB.Value) && AdminsB.Value.Any();
        }

        /// <summary>
        /// The activity is written before OkClicked is set and before the close request is raised.
        /// </summary>
        private void OKCommandExecute()
        {
            CreateOrUpdateActivity();
            OkClicked = true;
            CloseWindow();
        }

        /// <summary>
        /// Creates the new activity or updates the existing one.
        /// </summary>
        private void CreateOrUpdateActivity()
        {
            // A null activity means create mode; otherwise the stored one is updated.
            if (ActivityItemObjectB.Value == null)
            {
                // 0 counts as no client, since the client key starts at 0.
                if (!SelectedClientFkB.Value.HasValue || SelectedClientFkB.Value == 0)
                {
                    // Client falls back to the first administrator when none was given or when it
                    // is not among the listed ones; Client 7 with administrators 4 and 9 becomes
                    // person 4. With no listed administrators, a non-null Client is kept.
                    if (Client == null || AdminsB.Value.Count > 0 && AdminsB.Value.All(x => x.Id != Client.Id))
                    {
                        var clientId = AdminsB.Value.FirstOrDefault().Id;
                        Client = Context.People.FirstOrDefault(x => x.Id == clientId);
                    }

                    SetSelectedClient(Client.Id);
                }
                else
                    Client = SelectedClientB.Value ?? Client;

                CreateNewActivity();

                // An administrator client is linked through its own row in the new activity's
                // ActivityAdministrator set; any other client receives the activity in its
                // Activities.
                if (Client.IsAdministrator)
                    Client.ActivityAdministrator.Add(ActivityItemObjectB.Value.ActivityAdministrator.FirstOrDefault(x => x.AdministratorFk == Client.Id));
                else
                    Client.Activities.Add(ActivityItemObjectB.Value);
                return;
            }
            ApplyActivityChanges();
        }
        #endregion

        #region CancelCommand

        private bool CancelCommandCanExecute()
        {
            return true;
        }

        /// <summary>
        /// Cancel writes none of the bound fields back to the activity and only reports OkClicked
        /// as false.
        /// </summary>
        private void CancelCommandExecute()
        {
            OkClicked = false;
            CloseWindow();
        }

        #endregion

        #region ExportToOutlook

        /// <summary>
        /// Passes the dialog itself together with the start date, client key, subject and text;
        /// only a subject is needed to enable this command.
        /// </summary>
        private void ExportToOutlookCommandExecute()
        {
            IExportActivityTask task = configurator.Resolve<IExportActivityTask>();
            task.Do(this, StartDateB.Value, SelectedClientFkB.Value, SubjectB.Value, TextB.Value);
        }

        private bool ExportToOutlookCommandCanExecute()
        {
            return !string.IsNullOrEmpty(SubjectB.Value);
        }

        #endregion
    }
}

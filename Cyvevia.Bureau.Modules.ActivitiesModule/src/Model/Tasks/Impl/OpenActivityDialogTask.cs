/*
 * Builds an ActivityItemVM for the activity dialog and shows it. Both Do overloads first go
 * through CreateActivityItemVM, which resolves the view model, attaches the caller's context and
 * wires the optional delete and communication commands. They then go through ShowDialog, which
 * reads OkClicked once the dialog returns. The first overload prepares a new activity dated today
 * for the active administrator; the second copies an existing activity's values into the view
 * model.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Base.Services.DialogService;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.ViewModels.Impl;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks.Impl
{
    /// <summary>
    /// Shows ActivityDialogView on an ActivityItemVM filled from the client (new activity) or from
    /// the activity (edit). Returns true when the dialog was closed with OK.
    /// </summary>
    public class OpenActivityDialogTask : IOpenActivityDialogTask
    {
        private readonly ISetupConfigurator configurator;
        private readonly IAppServices appServices;

        public OpenActivityDialogTask(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            this.appServices = appServices;
        }

        public bool Do(IBureauDbContext context, Person client, ICommand deleteActivityCommand = null,
            Action<IActivityItemVM> createCommunicationAction = null, string title = null, string text = null)
        {
            var vm = CreateActivityItemVM(context, deleteActivityCommand, createCommunicationAction);
            vm.Client = client;
            vm.IsClientVisible = true;
            // Date drops the time of day, so at 14:30 the start is today at 00:00.
            vm.StartDateB.Value = DateTime.Now.Date;
            vm.SubjectB.Value = title;
            vm.TextB.Value = text;
            // No activity is loaded here, so TempStatusId copies whatever status the freshly
            // resolved view model starts with.
            vm.TempStatusId = vm.StatusFkB.Value;
            // Without an active administrator, no administrator is preselected here.
            if (appServices.ActiveAdministratorId.HasValue)
            {
                vm.SetAdmins(new[] { appServices.ActiveAdministratorId.Value });
            }

            // The client may be null; then no client is selected and ClientFullNameB, which also
            // becomes the dialog title, is not set here.
            if (client != null)
            {
                vm.SetSelectedClient(client.Id);
                vm.ClientFullNameB.Value = client.PersonFullNameWithCompanyFallback;
            }

            return ShowDialog(vm);
        }

        public bool Do(IBureauDbContext context, Activity activityObject, bool isClientVisible,
            Action<IActivityItemVM> createCommunicationAction = null)
        {
            var vm = CreateActivityItemVM(context, null, createCommunicationAction);
            vm.IsClientVisible = isClientVisible;
            // The activity first, then its values (start before end), so that loading them marks
            // nothing as edited.
            activityObject.AdminIds = activityObject.ActivityAdministrator.Select(x => x.AdministratorFk).ToList();
            vm.ActivityItemObjectB.Value = activityObject;
            vm.StartDateB.Value = activityObject.StartDate;
            vm.EndDateB.Value = activityObject.EndDate;
            vm.StatusFkB.Value = activityObject.StatusFk;
            vm.PriorityFkB.Value = activityObject.PriorityFk;
            vm.SubjectB.Value = activityObject.Subject;
            vm.TextB.Value = activityObject.Text;
            // SetAdmins takes the ids written to activityObject.AdminIds above, which come from
            // the activity's ActivityAdministrator links.
            vm.SetAdmins(activityObject.AdminIds);
            vm.SetSelectedClient(activityObject.ClientFk);
            // The name comes from the client that SetSelectedClient found, not from
            // activityObject; when none is found, the name and the dialog title are null.
            vm.ClientFullNameB.Value = vm.SelectedClientB.Value == null ? null : vm.SelectedClientB.Value.PersonFullNameWithCompanyFallback;
            vm.TempStatusId = activityObject.StatusFk;
            // Only StatusFk 3 sets IsActivityFinished; every other status leaves it false.
            vm.IsActivityFinished = activityObject.StatusFk == 3;
            return ShowDialog(vm);
        }

        private ActivityItemVM CreateActivityItemVM(IBureauDbContext context, ICommand deleteActivityCommand,
            Action<IActivityItemVM> createCommunicationAction)
        {
            var vm = configurator.Resolve<ActivityItemVM>();
            vm.Context = context;
            vm.DeleteActivityCommand = deleteActivityCommand;
            // When no action is given, CanCreateCommunicationB is false and
            // CreateCommunicationCommand is left unset.
            vm.CanCreateCommunicationB.Value = createCommunicationAction != null;
            if (createCommunicationAction != null)
            {
                // The lambda captures vm, so the action receives this same view model when the
                // command runs.
                vm.CreateCommunicationCommand = configurator.CreateCommand(() => createCommunicationAction(vm));
            }

            return vm;
        }

        private static bool ShowDialog(ActivityItemVM vm)
        {
            // The client's full name serves as the window title, and the dialog may be resized.
            var options = new DialogProvider.DialogOptions { DialogTitle = vm.ClientFullNameB.Value, AllowResize = true };
            DialogProvider.ShowDialogDefault.ShowDialog<ActivityDialogView>(vm, options);
            // The result comes from the view model's OkClicked, read after ShowDialog returns, not
            // from a value returned by the dialog call.
            return vm.OkClicked;
        }
    }
}

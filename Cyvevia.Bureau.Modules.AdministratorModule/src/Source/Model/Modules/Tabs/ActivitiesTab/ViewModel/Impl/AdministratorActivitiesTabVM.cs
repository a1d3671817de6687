/*
 * Lists the activities of the tab's current subject administrator and lets the user create, edit
 * or delete them. Every read and every create or edit uses a short-lived context, disposed at the
 * end of the method. Each successful change ends with Refresh, so the list always holds entities
 * from the latest read. Deletion goes instead through a task that uses the tab's activity facade.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Modules.ActivitiesModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.Model.Tasks;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.ActivitiesTab.ViewModel.Impl
{
    /// <summary>
    /// The administrator's activities, newest first; the selected one can be deleted (after the
    /// user confirms) and its client opened.
    /// </summary>
    public class AdministratorActivitiesTabVM : InnerTabTabBaseVM, IAdministratorActivitiesTabVM
    {
        private readonly ISetupConfigurator configurator;
        private readonly IDeleteAdminActivityTask deleteAdminActivityTask;
        private Activity selectedActivityItem;

        public AdministratorActivitiesTabVM(ISetupConfigurator configurator, IAppServices appServices)
        {
            this.configurator = configurator;
            deleteAdminActivityTask = configurator.Resolve<IDeleteAdminActivityTask>();
            ActivityFacade = configurator.Resolve<IActivityDataFacade>();
            ActivityItemVMListB = configurator.Create(new ObservableCollection<Activity>());
            // Delete and edit need a selected activity; create needs a subject.
            DeleteActivityCommand = configurator.CreateCommand(DeleteActivity, () => SelectedActivityItem != null);
            CreateActivityCommand = configurator.CreateCommand(CreateActivity, () => Subject != null);
            EditActivityCommand = configurator.CreateCommand(EditActivity, () => SelectedActivityItem != null);
            // The command's parameter is the client's id, which is passed on to the app's client
            // tab.
            OpenClientCmd = configurator.CreateCommand<int>(appServices.OpenClientDetailTab);
        }

        public IActivityDataFacade ActivityFacade { get; private set; }

        public IBoundProperty<ObservableCollection<Activity>> ActivityItemVMListB { get; private set; }

        public ICommand DeleteActivityCommand { get; private set; }

        public ICommand OpenClientCmd { get; private set; }

        public ICommand CreateActivityCommand { get; private set; }

        public ICommand EditActivityCommand { get; private set; }

        public Activity SelectedActivityItem
        {
            get { return selectedActivityItem; }
            set
            {
                selectedActivityItem = value;
                RaisePropertyChanged("SelectedActivityItem");
            }
        }

        /// <summary>
        /// A new subject reloads the list, so switching administrators never shows the previous
        /// one's activities.
        /// </summary>
        protected override void OnSubjectChanged()
        {
            base.OnSubjectChanged();
            Refresh();
        }

        public void Refresh()
        {
            if (Subject == null)
            {
                ActivityItemVMListB.Value = new ObservableCollection<Activity>();
                return;
            }
            var id = Subject.Id;
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // Include loads each activity's Client so the grid can show it after the context
                // is gone. An activity is listed when the administrator is its main administrator
                // or one of its ActivityAdministrator entries.
                ActivityItemVMListB.Value = new ObservableCollection<Activity>(
                    context.Activities.Include("Client").Where(x => x.AdministratorFk == id || x.ActivityAdministrator.Any(a => a.AdministratorFk == id))
                        .OrderByDescending(x => x.StartDate).ToList());
            }
        }

        /// <summary>A new activity in the activity dialog (the activities module's), for the logged-in administrator; OK saves it.</summary>
        private void CreateActivity()
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The dialog task returns true when the user accepts; only then is the context
                // saved and the list reloaded.
                if (configurator.Resolve<IOpenActivityDialogTask>().Do(context, null)) { context.SaveChanges(); Refresh(); }
            }
        }

        private void EditActivity()
        {
            using (var context = configurator.Resolve<IBureauDbContext>())
            {
                // The selected item comes from an earlier, disposed context, so the activity is
                // read again by Id. If it no longer exists, nothing happens.
                var id = SelectedActivityItem.Id;
                var activity = context.Activities.FirstOrDefault(x => x.Id == id);
                if (activity != null && configurator.Resolve<IOpenActivityDialogTask>().Do(context, activity, true)) { context.SaveChanges(); Refresh(); }
            }
        }

        private void DeleteActivity()
        {
            // The task returns false when nothing was deleted, and the list is then left as it is.
            if (deleteAdminActivityTask.Do(ActivityFacade, SelectedActivityItem))
            {
                Refresh();
            }
        }
    }
}

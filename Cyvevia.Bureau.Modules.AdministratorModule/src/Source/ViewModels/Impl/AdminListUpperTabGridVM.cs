/*
 * View model for the administrator list tab. It resolves its tasks and list definition manager
 * from the configurator, builds the table view from the manager's columns, and, when the current
 * user passes an authorization check, hands that view to the list manager. RefreshList reloads the
 * grid with the manager's data for the selected list subtype and returns focus to the previously
 * current row. A row change shows a preview, and a double-click opens a detail tab. The current
 * detail view model is shared by the refresh, the layout-refresh guard and the detail tabs.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using log4net;
using log4net.Core;
using Unity;
using Cyvevia.Base.Services;
using static Cyvevia.Base.Services.DialogService.DialogProvider;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Controls.Dx.Impl;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.ViewModels;
using Cyvevia.Bureau.Base.Modules.PersonListManagerModule.ViewModels;
using Cyvevia.Bureau.Base.Properties;
using Cyvevia.Bureau.Base.Services.GridLists;
using Cyvevia.Bureau.Base.Services.GridLists.Columns;
using Cyvevia.Bureau.Base.Services.GridLists.ColumnChooser.Model.Entities.Impl;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.Outlook.Model;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Dx;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.ListDefinition;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model._NotAdaptedOrUsed.ChangeClientGroupModule.ViewModels;
using Cyvevia.Bureau.Modules.ProgramPathsModule.Source.ViewModels;
using WK.Analytics;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl
{
    using parent = Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl.UpperTabGridBase;

    internal class AdminListUpperTabGridVM : parent, IAdminListUpperTabGridVM
    {
        /// <summary>
        /// Logger named after the declaring type, which is found by reflection when the type is
        /// initialised.
        /// </summary>
        public static log4net.ILog Log = log4net.LogManager.GetLogger
            (System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private const ListViewTypeEnum ListType = Setup.Constants.AdministratorList.ListType;
        private readonly IAdminListDefinitionManager listDefinitionManager;
        private readonly IPreventNavigatingFromDirtyRowTask preventNavigatingFromDirtyRowTask;
        private readonly IShowDetailTabTask showDetailTabTask;
        private readonly IShowPreviewTask showPreviewTask;
        /// <summary>
        /// Backing field for CurrentDetailVM; assign through the property so the previous instance
        /// passes through DisposePreviousIfPossible.
        /// </summary>
        private IAdminListUpperTabAdminDetailsVM currentDetailVM;
        private IAppServices appService;
        /// <summary>
        /// Passed to ListManagerVMB.Value.Init in SetupList as its last argument.
        /// </summary>
        private string[] DefaultColumns = { "FullName", "Ssn", "Signature", "AccessLevelType", "Email", "Office", "IsActiveAdministrator" };

        /// <summary>
        /// Keeps a reference to each mail wrapper created by SendEmailToMany until that wrapper's
        /// WrapperExecuted event removes it.
        /// </summary>
        private List<WrappedOutllookMailItem> wrapperList = new List<WrappedOutllookMailItem>(); 

        public AdminListUpperTabGridVM(ISetupConfigurator configurator) : base(configurator)
        {
            appService = Configurator.Resolve<IAppServices>();
            preventNavigatingFromDirtyRowTask = configurator.Resolve<IPreventNavigatingFromDirtyRowTask>();
            showPreviewTask = configurator.Resolve<IShowPreviewTask>();
            showDetailTabTask = configurator.Resolve<IShowDetailTabTask>();
            listDefinitionManager = configurator.Resolve<IAdminListDefinitionManager>();

            // The command is created only when this flag is true at construction; otherwise
            // SendEmailToManyCommand stays null, and later changes to the flag do not create it.
            if (ShowSendMailToManyVisibiltyB.Value)
            {
                SendEmailToManyCommand = configurator.CreateCommand<GroupChangeType>(SendEmailToMany, SendEmailToManyCanExecute);
            }

            ColumnChooserSource = listDefinitionManager.ColumnChooserSource;
            View = SetupTableView(listDefinitionManager.ColumnsSource);

            // Without this authorization the tab items are cleared and the list manager is never
            // initialised, so no list is loaded and no list-switch handler is set.
            if (!appService.CheckAuthorization("DC90388E-87D8-4015-BB9C-F2173EFE8A0E"))
            {
                TabItems.Clear();
            }
            else
            {
                // Selecting another saved list view reloads the grid under a wait cursor; set
                // before SetupList, so the first list, which Init selects, loads it too.
                ListManagerVMB.Value.OnNewListSelectedAction = () => WaitCursor.Use(RefreshList);
                SetupList();
            }
        }


        /// <summary>
        /// Lets the base class work on the same detail view model this class tracks.
        /// </summary>
        protected override IUpperTabDetailsVM CurrentUpperTabDetailVM
        {
            get { return CurrentDetailVM; }
        }


        public IAdminListUpperTabAdminDetailsVM CurrentDetailVM
        {
            get { return currentDetailVM; }
            set
            {
                DisposePreviousIfPossible(currentDetailVM, value);
                currentDetailVM = value;
                RaisePropertyChanged("CurrentDetailVM");
            }
        }

        public override void RefreshList()
        {
            // A reload is abandoned when the current detail belongs to a list but is not one of
            // that list's tabs, has changes, and the save prompt task returns true. In that case
            // the grid and CurrentDetailVM stay as they are.
            if (CurrentDetailVM != null)
            {
                if (CurrentDetailVM.ListVM != null && !CurrentDetailVM.ListVM.TabItems.Contains(currentDetailVM))
                {
                    if (CurrentDetailVM.HasChanges && DefaultAskIfUserWantsToSaveTask(CurrentDetailVM))
                    {
                        return;
                    }
                }
            }
            // Clearing this runs the setter, so the old detail view model goes through
            // DisposePreviousIfPossible before the data is replaced.
            CurrentDetailVM = null;

            var performanceAnalyticInfo = AnalyticsService.StartPerformanceEvent("UserList.Load");
            // Captured before the items source is disposed, so FocusOnRowByKey can return to the
            // same key after the reload.
            var currentRowKey = View.CurrentRowKey;
            listDefinitionManager.RefreshColumns();

            View.DisposeItemsSource();
            // The new source is data for the subtype currently selected in the list manager.
            View.Grid.ItemsSource = listDefinitionManager.GetData(
                ListManagerVMB.Value.SelectedListViewSubType);

            View.Grid.RefreshData();
            View.FocusOnRowByKey(currentRowKey);

            // The analytics event is sent only when data was loaded. The cast requires GetData to
            // return a DataTable, and the event reports its row count, the number of visible
            // columns and the system filter as text.
            if(View.Grid.ItemsSource != null)
            {
                performanceAnalyticInfo.SendListInfo(((DataTable)View.Grid.ItemsSource).Rows.Count,
                    listDefinitionManager.ColumnsSource.Count(x => x.Visible), appService.GetCurrentSystemFilter().ToString(), null);
            }
        }

        public override Task RefreshListAsync()
        {
            // Returns an already completed task and does not reload; reloading happens only
            // through RefreshList.
            return Task.FromResult(0);
        }

        public IAdminListUpperTabAdminDetailsVM GetDetailTabItem(int id)
        {
            // Returns null when no open detail tab has this subject id; SingleOrDefault throws if
            // two tabs share the id.
            return TabItems.OfType<IAdminListUpperTabAdminDetailsVM>().SingleOrDefault(x => x.Subject.Id == id);
        }

        public void ShowAdminList(int id)
        {
            ListManagerVMB.Value.ShowList(id);
        }

        #region Setup + callbacks

        private AdministratorListTableView SetupTableView(ObservableCollection<BureauGridColumn> columnsSource)
        {
            AdministratorListTableView view = AdministratorListTableView.Create(columnsSource);

            view.UseLightweightTemplates = DevExpress.Xpf.Grid.UseLightweightTemplates.None;

            view.ActivateRowCount(RowInfoB);

            // Each change of the current row id asks the preview task to show that id for this
            // view model.
            view.CurrentIdChanged += (sender, e) => showPreviewTask.Do(e.Parameter, this);

            view.BeforeLayoutRefresh += BeforeLayoutRefresh;
            // A double-click opens a detail tab only when DxUtil accepts it as a click on a valid
            // row.
            view.MouseDoubleClick += (s, e) => DxUtil.HandleValidRowDoubleClick(e, View, () => showDetailTabTask.Do(this));
            return view;
        }

        private void BeforeLayoutRefresh(object s, CancelRoutedEventArgs e)
        {
            if (CurrentDetailVM == null || CurrentDetailVM.Subject == null)
            {
                return;
            }
            int loggedInUserId = appService.LoggedInUserId;

            // The guard runs only when the detail shows the logged-in user, or when the user
            // passes the check using the same value as AuthEditAdministrator. Otherwise the layout
            // refresh goes ahead untouched.
            if (CurrentDetailVM.Subject.Id == loggedInUserId || appService.CheckAuthorization("454644C8-856E-40A4-AD5B-E1859C11F273"))
            {
                // A true result from the task triggers a full RefreshList.
                if (preventNavigatingFromDirtyRowTask.Do(CurrentDetailVM, e))
                {
                    this.RefreshList();
                }
            }

        }

        protected override void CreateNew()
        {
            // ListVM is set before the tab is added and selected, and ShowNew runs last, once the
            // new tab is the selected item.
            IAdminListUpperTabAdminDetailsVM detailVM = Configurator.Resolve<IAdminListUpperTabAdminDetailsVM>();
            detailVM.ListVM = this;
            TabItems.Add(detailVM);
            SelectedTabItemB.Value = detailVM;
            detailVM.ShowNew();
        }

        private void SetupList()
        {
            // Columns are refreshed before Init, so the list manager starts from the current
            // column set.
            listDefinitionManager.RefreshColumns();
            ListManagerVMB.Value.Init(ListType, View, null, DefaultColumns);
        }

        #endregion

        #region Email to many

        private bool SendEmailToManyCanExecute(GroupChangeType groupChangeType)
        {
            // Enabled only when the logged-in user has a non-empty e-mail id; the group change
            // type is ignored.
            if (string.IsNullOrEmpty(appService.LoggedInUserEmailId))
            {
                return false;
            }
            return true;
        }

        private void SendEmailToMany(GroupChangeType type)
        {
            try
            {
                var detailList = Configurator.Resolve<IGetAdminsToChangeTask>().Do(View, type);

                // Lazy queries over detailList that pair a client id with an address and skip
                // empty ones: EmailB here, Email2B in select2ToSend.
                var selectToSend = detailList
                    .Where(x => !string.IsNullOrEmpty(x.EmailB.Value))
                    .Select(x => new KeyValuePair<int, string>(x.ClientIdB.Value, x.EmailB.Value));

                var select2ToSend = detailList
                    .Where(x => !string.IsNullOrEmpty(x.Email2B.Value))
                    .Select(x => new KeyValuePair<int, string>(x.ClientIdB.Value, x.Email2B.Value));

                const int deltaHeight = 200;

                var model = Configurator.Resolve<IAddTagsDialogVM>();
                DialogOptions opt = new DialogOptions()
                {
                    DialogTitle = Cyvevia.Bureau.Base.Properties.ResourcesBureauBase.Choose_Recipents,
                    AllowResize = true,
                    DialogSize = new System.Windows.Size(400, deltaHeight)
                };
                // Any result other than an explicit true, including null, returns without sending.
                if (ShowDialogDefault.ShowDialog<Base.Modules.CommunicationModule.Views.AddTagsDialogView>(model, opt) != true) return;


                IEnumerable<KeyValuePair<int, string>> toSend;

                // Private uses EmailB, work uses Email2B, and any other type joins both. In that
                // last case a row with both addresses yields two pairs with the same client id.
                if (model.SelectedEMailType == EMailType.EmailPrivate)
                {
                    toSend = selectToSend;
                }
                else if (model.SelectedEMailType == EMailType.EmailWork)
                {
                    toSend = select2ToSend;
                }
                else
                {
                    toSend = selectToSend.Concat(select2ToSend);
                }

                var wrapper = new WrappedOutllookMailItem(this.Configurator.Container, appService.LoggedInUserEmailId, 
                    appService.LoggedInUserId, toSend, model.SelectedTagIds);
                
                // The handler is attached before the wrapper is stored, so it can take the wrapper
                // back out of wrapperList when the wrapper fires.
                wrapper.WrapperExecuted += RemoveWrapperFromListAndStopSubscribing; 
                wrapperList.Add(wrapper);


            }
            catch (Exception)
            {
                throw;
            }
        }

        void RemoveWrapperFromListAndStopSubscribing(object sender)
        {
            // Senders that are not mail wrappers are ignored; otherwise the list drops its
            // reference and the handler is detached.
            var wrapper = sender as WrappedOutllookMailItem;
            if (wrapper != null)
            {
                wrapperList.Remove(wrapper);

                wrapper.WrapperExecuted -= RemoveWrapperFromListAndStopSubscribing; 
            }
        }
        #endregion
        #region IUpperTabGridVM impl.
        /// <summary>
        /// These explicit interface members forward to the base class implementations.
        /// </summary>
        void IUpperTabGridVM.CloseTab(IUpperTabDetailsVM c)
        {
            base.CloseTab(c);
        }

        void IUpperTabGridVM.CloseTab(IUpperTabDetailsVM c, bool waitCursor)
        {
            base.CloseTab(c, waitCursor);
        }

        void IUpperTabGridVM.Remove(IUpperTabDetailsVM c)
        {
            base.Remove(c);
        }

        NjTableViewBase IUpperTabGridVM.View
        {
            get { return base.View; }
        }

        ObservableCollection<IUpperTabItemVM> IUpperTabGridVM.TabItems
        {
            get { return base.TabItems; }
        }

        IBoundProperty<IUpperTabItemVM> IUpperTabGridVM.SelectedTabItemB
        {
            get { return base.SelectedTabItemB; }
        }

        #endregion

        #region IUpperTabListVM impl.

        /// <summary>
        /// Stays null when the send-to-many visibility flag was false at construction.
        /// </summary>
        public ICommand SendEmailToManyCommand { get; set; }

        #endregion
    }
}

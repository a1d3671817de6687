/*
 * Code-behind for the administrator's communication grid, which passes grid mouse and grouping
 * events to the AdminCommunicationListVM taken from the DataContext. It also keeps the grid layout
 * per logged-in user. On Loaded it restores the saved grid state and starts a LayoutChangeMonitor
 * on the same grid. On Unloaded it writes the state back, but only when that monitor recorded a
 * column, sorting or grouping change. Both steps are skipped when there is no view model or
 * LoggedInUserId is not positive.
 */
using Cyvevia.Bureau.Base.Services.GridLists;
using Cyvevia.Bureau.Base.Services.GridLists.Services;
using Cyvevia.Bureau.Base.Services.GridLists.Services.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.ViewModel.Impl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Cyvevia.Bureau.Base.Modules.CommunicationModule.Model.Impl;
using DevExpress.Xpf.Grid;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.CommunicationTab.Views
{
    /// <summary>
    /// Interaction logic for AdministratorCommunicationListView.xaml
    /// </summary>
    public partial class AdministratorCommunicationListView : UserControl
    {
        /// <summary>
        /// Set on Loaded and on every DataContext change, and stays null when the DataContext is
        /// not an AdminCommunicationListVM, which is why each handler checks it.
        /// </summary>
        AdminCommunicationListVM vm;
        /// <summary>
        /// The key under which this grid's layout is both restored and saved, so the two calls
        /// address the same stored record.
        /// </summary>
        private readonly ListViewTypeEnum listViewTypeEnum = ListViewTypeEnum.AdminCommunicationVM;
        private ILayoutChangeMonitor layoutChangeMonitor;

        public AdministratorCommunicationListView()
        {
            InitializeComponent();

            Loaded += AdministratorCommunicationListView_Loaded;
            Unloaded += AdministratorCommunicationListView_Unloaded;
            // A reused view (another administrator's tab) gets a new DataContext without Loaded.
            DataContextChanged += (s, e) => vm = DataContext as AdminCommunicationListVM;
        }

        void AdministratorCommunicationListView_Loaded(object sender, RoutedEventArgs e)
        {
            vm = DataContext as AdminCommunicationListVM;

            if (vm != null && vm.appServices.LoggedInUserId > 0)
            {
                vm.CommunicationGridStateTask.RestoreGridStateFromDb(vm.appServices.LoggedInUserId, CommunicationList, listViewTypeEnum);
                // Created only after the saved state is applied; Unloaded needs it to be non-null
                // before it considers saving anything.
                layoutChangeMonitor = new LayoutChangeMonitor(CommunicationList);
            }
        }

        void CommunicationList_OnRowClicked(object sender, MouseButtonEventArgs e)
        {
            // The row the user clicked (the view's focused row) is the communication the commands act on.
            if (vm != null) vm.SelectedCommunicationItem = CommunicationList.GetRow(view.FocusedRowHandle) as CommunicationModel;
        }

        void CommunicationList_OnRowDoubleClicked(object sender, MouseButtonEventArgs e)
        {
            if (vm != null) vm.OpenCommunicationCommand.Execute(null);
        }

        void CommunicationList_OnEndGrouping(object sender, RoutedEventArgs e)
        {
            DxUtil.AutoShowHideGroupPanel(view);
        }

        void AdministratorCommunicationListView_Unloaded(object sender, RoutedEventArgs e)
        {
            if (vm != null && layoutChangeMonitor != null && vm.appServices.LoggedInUserId > 0)
            {
                // Save only if necessary.
                if (layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.ColumnsLayout)
                    || layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.SortingLayout)
                    || layoutChangeMonitor.Changes.HasFlag(LayoutChangeType.GroupingLayout)
                    )
                {
                    vm.CommunicationGridStateTask.SaveGridStateToDb(vm.appServices.LoggedInUserId, CommunicationList, listViewTypeEnum);
                    // Clearing the flags means a later Unloaded with no further layout edits skips
                    // the database write.
                    layoutChangeMonitor.Changes = LayoutChangeType.None;
                }
            }
        }
    }
}

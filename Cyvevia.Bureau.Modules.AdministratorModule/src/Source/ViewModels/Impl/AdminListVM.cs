/*
 * View model for the administrator list screen, built on ListBaseVM. The constructor resolves the
 * open-tab task and the grid-and-tabs view model from the configurator, defines a bound flag that
 * needs two authorization checks to pass, and hooks tab selection so each newly selected tab is
 * refreshed. Opening by id is delegated to IOpenTabFromIdTask, while close and refresh act on
 * whichever tab is selected. Showing the screen again refreshes the selected tab, but its first
 * appearance does not.
 */
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Impl;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using System.Linq;
using System.Windows.Input;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels.Impl
{
    class AdminListVM : ListBaseVM, IAdminListVM
    {

        private readonly IOpenTabFromIdTask openTabFromIdTask;
        private bool firstTimeVisible = true;

        public AdminListVM(ISetupConfigurator configurator) : base(configurator)
        {
            this.openTabFromIdTask = configurator.Resolve<IOpenTabFromIdTask>();

            this.ListVM = configurator.Resolve<IAdminListUpperTabGridVM>();

            // Both authorization checks must succeed; the && skips the second check once the first
            // fails.
            this.IsAuthorizedToCreateNewAdministratorB =
                configurator.Create(
                    () =>
                    {
                        IAppServices appServices = configurator.Resolve<IAppServices>();

                        bool result = appServices.CheckAuthorization("0AB8A21C-F8F4-4156-BC9E-E53690E111BA");
                        result = result && appServices.CheckAuthorization("DC90388E-87D8-4015-BB9C-F2173EFE8A0E");

                        return result;
                    });

            // Every selection change refreshes the new tab with true; a null selection, such as no
            // tab selected, is skipped.
            ListVM.SelectedTabItemB.After = _ =>
            {
                if (ListVM.SelectedTabItemB.Value != null) ListVM.SelectedTabItemB.Value.Refresh(true);
            };
        }
        public IAdminListUpperTabGridVM ListVM { get; private set; }
        public IBoundGetter<bool> IsAuthorizedToCreateNewAdministratorB { get; set; }



        public OperationResult OpenDetailTab(int id)
        {
            return this.openTabFromIdTask.Show(this.ListVM, id);
        }

        public OperationResult OpenSubjectAsNewDetailTab(int id)
        {
            return this.openTabFromIdTask.ShowNew(this.ListVM, id);
        }

        public void ShowAdminList(int id)
        {
            this.ListVM.ShowAdminList(id);

            // After the list loads, the first tab is selected, which through the hook above also
            // refreshes it. With no tab items, the selection is left as it was.
            if (this.ListVM.TabItems.Any())
            {
                ListVM.SelectedTabItemB.Value = ListVM.TabItems[0];
            }
        }

        protected override void CloseCurrentTab()
        {
            if (ListVM == null)
                return;

            IUpperTabItemVM selectedVM =  this.ListVM.SelectedTabItemB.Value;

            if (selectedVM == null)
                return;

            // The tab itself decides through CanClose whether it may close; when it refuses,
            // nothing happens.
            if (selectedVM.CanClose())
                selectedVM.Close();
        }

        /// <summary>
        /// Manual refresh passes false, unlike the selection and visibility paths, which pass true.
        /// </summary>
        protected override void RefreshTab()
        {
            if (this.ListVM.SelectedTabItemB.Value != null) this.ListVM.SelectedTabItemB.Value.Refresh(false);
        }

        /// <summary>
        /// Same refresh as RefreshTab, exposed publicly.
        /// </summary>
        public void Refresh()
        {
            if (this.ListVM.SelectedTabItemB.Value != null) this.ListVM.SelectedTabItemB.Value.Refresh(false);
        }

        /// <summary>
        /// Explicit interface implementation that exposes the base class command through
        /// IAdminListVM.
        /// </summary>
        ICommand IAdminListVM.CloseCurrentTabCmd
        {
            get { return base.CloseCurrentTabCmd; }
            set { base.CloseCurrentTabCmd = value; }
        }

        public override bool IsCurrentlyShowing
        {
            get
            {
                return base.IsCurrentlyShowing;
            }
            set
            {
                // The old value is read before it is overwritten so a real change can be detected;
                // setting the same value twice does not refresh.
                bool lastValue = base.IsCurrentlyShowing;
                base.IsCurrentlyShowing = value;

                if (lastValue != value)
                {
                    if (value)
                    {
                        // The first time the screen becomes visible, there is no refresh. Trace:
                        // false to true sets firstTimeVisible to false; then true to false; then
                        // false to true again refreshes the selected tab.
                        if (!firstTimeVisible)
                        {
                            if (this.ListVM.SelectedTabItemB.Value != null)
                            {
                                ListVM.SelectedTabItemB.Value.Refresh(true);
                            }
                        }
                    }
                }
                // Cleared on every set, even one that does not change the value or sets false.
                // After any set, the next change to true refreshes.
                firstTimeVisible = false;

            }
        }
    }
}

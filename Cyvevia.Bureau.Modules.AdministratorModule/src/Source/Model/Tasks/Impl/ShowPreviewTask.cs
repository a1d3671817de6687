/*
 * Sets the list's current detail view model for a selected administrator id. A null id clears it.
 * Otherwise the existing tab item for that id is reused, or a fresh view model is resolved from
 * the Unity container, linked to the list and loaded when none exists.
 */
using Unity;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using System;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl
{

    class ShowPreviewTask : IShowPreviewTask
    {

        private readonly IUnityContainer container;

        public ShowPreviewTask(IUnityContainer container)
        {
            this.container = container;
        }

        public void Do(Nullable<int> adminId, IAdminListUpperTabGridVM listVM)
        {
            if (!adminId.HasValue)
            {
                listVM.CurrentDetailVM = null;
                return;
            }

            int subjectId = adminId.Value;
            
            IAdminListUpperTabAdminDetailsVM tabItem = listVM.GetDetailTabItem(subjectId);
            // A disposed tab item is also replaced by a new instance rather than shown, so
            // previewing after its changes were discarded loads the person again.
            if (tabItem == null || tabItem.IsDisposed)
            {
                tabItem = this.container.Resolve<IAdminListUpperTabAdminDetailsVM>();
                tabItem.ListVM = listVM;
                tabItem.ShowPersonById(subjectId);
            }

            listVM.CurrentDetailVM = tabItem;
        }
    }
}

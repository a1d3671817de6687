/*
 * Turns the list's current preview detail into an open tab. An existing tab for the same subject
 * id is preferred; otherwise the current view model itself is added to TabItems. The chosen tab is
 * then refreshed and selected. The method does nothing if there is no current view model or
 * subject.
 */
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl
{
    internal class ShowDetailTabTask : IShowDetailTabTask
    {
        public void Do(IAdminListUpperTabGridVM listVM)
        {
            if (listVM.CurrentDetailVM == null)
                return;

            if (listVM.CurrentDetailVM.Subject == null)
                return;

            int subjectId = listVM.CurrentDetailVM.Subject.Id;

            IAdminListUpperTabAdminDetailsVM tabItem = listVM.GetDetailTabItem(subjectId);

            if (tabItem == null)
            {
                tabItem = listVM.CurrentDetailVM;
                listVM.TabItems.Add(tabItem);
            }
            tabItem.Refresh(true);

            listVM.SelectedTabItemB.Value = tabItem;
        }
    }
}

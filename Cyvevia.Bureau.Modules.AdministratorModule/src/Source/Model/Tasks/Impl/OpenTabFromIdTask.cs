/*
 * Opens an administrator detail tab for an id, either showing an existing person or starting a new
 * entry from a subject id. Show and ShowNew differ only in the load call they wrap in a delegate.
 * Both hand that delegate to SetSubjectAndOpenAsTab, which does the shared lookup, load, refresh
 * and open.
 */
using Cyvevia.Bureau.Base.Modules.ListDefinitionsModule.Model.Enums;
using Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Modules.AdministratorModule.Source.ViewModels;
using System;


namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Tasks.Impl
{
    class OpenTabFromIdTask : IOpenTabFromIdTask
    {
        private readonly ISetupConfigurator configurator;

        public OpenTabFromIdTask(ISetupConfigurator configurator)
        {
            this.configurator = configurator;
        }

        public OperationResult Show(IAdminListUpperTabGridVM listVM, int personId)
        {
            Action<IAdminListUpperTabAdminDetailsVM> dosetup = x =>{x.ShowPersonById(personId);};
            return SetSubjectAndOpenAsTab(listVM, personId, dosetup);
        }

        public OperationResult ShowNew(IAdminListUpperTabGridVM listVM, int personId)
        {
            Action<IAdminListUpperTabAdminDetailsVM> action = x => { x.ShowNewFromSubjectId(personId); };
            return SetSubjectAndOpenAsTab(listVM, personId, action);
        }
        


        /// <summary>
        /// Reuses the detail view model the list already holds for this id, or else resolves a new
        /// one and links it to the list. It then runs the load delegate and opens the tab only if
        /// that load produced a subject.
        /// </summary>
        private OperationResult SetSubjectAndOpenAsTab(IAdminListUpperTabGridVM listVM, int subjectid, Action<IAdminListUpperTabAdminDetailsVM> action)
        {
            IAdminListUpperTabAdminDetailsVM detailVM = listVM.GetDetailTabItem(subjectid);

            if (detailVM == null)
            {
                detailVM = this.configurator.Resolve<IAdminListUpperTabAdminDetailsVM>();
                detailVM.ListVM = listVM;
            }

            action(detailVM);

            // The load delegate is what fills Subject. If it found nothing, SubjectDoesntExist is
            // returned before Refresh and OpenAsTab, so no tab is opened for a missing id.
            if (detailVM.Subject == null)
            {
                return OperationResult.SubjectDoesntExist;
            }

            detailVM.Refresh(true);

            detailVM.OpenAsTab();

            return OperationResult.OK;
        }
    }
}

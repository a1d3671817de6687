/*
 * Supplies the folder template tab's views and its authorization entry. ReturnDefaultView creates
 * a single tab view lazily and returns that same instance on later calls. OpenAdminFolderTemplates
 * builds a new view on each call, with a view model resolved from this service's child container.
 * GetAuthorizations returns one Administrator-group authorization for administering folder
 * structures, keyed by a fixed string.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Base.Services.Authorization;
using Cyvevia.Bureau.Modules.AdministratorModule.Properties;
using Unity;

namespace Cyvevia.Bureau.Modules.AdministratorModule.Source.Model.Modules.Tabs.TemplateFoldersTab.Services.Impl
{
    /// <summary>
    /// Returns templates created in module.
    /// </summary>
    public class TemplateFolderServices : ITemplateFolderServices, IAuthorizationCapable
    {
        private readonly IUnityContainer container;
        /// <summary>
        /// Cached so that every ReturnDefaultView call gets the same instance; no DataContext is
        /// set on it here.
        /// </summary>
        private Views.TemplateFolderTabView defaultDatabaseView;

        public TemplateFolderServices(IUnityContainer parentContainer)
        {
            container = parentContainer.CreateChildContainer();
        }

        public object ReturnDefaultView()
        {
            EnsureDefaultIsInitiated();

            return defaultDatabaseView;
        }

        /// <summary>
        /// Ensures that all default views are initiated.
        /// </summary>
        private void EnsureDefaultIsInitiated()
        {
            if (defaultDatabaseView == null)
            {
                defaultDatabaseView = new Views.TemplateFolderTabView();
            }
        }

        public List<IAuthorizationObject> GetAuthorizations()
        {
            var result = new List<IAuthorizationObject>();
            var authorization = AuthorizationUtil.GetAuthorizationObject(ConstantsForTemplateFolders.Name);
            authorization.GroupName = AuthorizationGroupsEnum.Administrator;
            authorization.Name = ResourcesAdministrator.Admin_Folder_Structures;
            authorization.Description = ResourcesAdministrator.Admin_Has_Access_To_Administrate_Folder_Structures;
            authorization.Key = "A92048D8-EBED-4356-A577-AC11B170C447";
            result.Add(authorization);

            return result;
        }

        public object OpenAdminFolderTemplates()
        {
            
            // Each call returns a separate view whose DataContext is resolved from the child
            // container, unlike the cached default view.
            return new Views.TemplateFolderTabView
            {
                DataContext = container.Resolve<ViewModel.IAdminTemplateFolderTabVM>()
            };
        }
    }
}

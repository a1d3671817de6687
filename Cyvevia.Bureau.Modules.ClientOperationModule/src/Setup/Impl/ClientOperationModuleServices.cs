using Cyvevia.Bureau.Base.Services.Authorization;
using Unity;
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Enums;
using Cyvevia.Bureau.Modules.ClientOperationModule.Properties;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.ViewModels;
using Cyvevia.Bureau.Modules.ClientOperationModule.Source.Views;

namespace Cyvevia.Bureau.Modules.ClientOperationModule.Setup.Impl
{
    /// <summary>
    ///     The implementation of various scenario under client operation module
    /// </summary>
    public class ClientOperationModuleServices : IClientOperationModuleServices, IAuthorizationCapable
    {
        /// <summary>
        ///     The unity container
        /// </summary>
        private readonly IUnityContainer container;
        /// <summary>
        ///     THe ViewModel (default) for admin operation types
        /// </summary>
        private IAdminOperationTypesViewModel defaultAdminOperationTypesViewModel;
        /// <summary>
        ///     The View (default) for admin operation types
        /// </summary>
        private AdminOperationTypesView defaultAdminOperationTypesView;

        /// <summary>
        ///     The Constructor
        /// </summary>
        /// <param name="parentContainer"></param>
        public ClientOperationModuleServices(IUnityContainer parentContainer)
        {
            // A child container keeps this module's registrations out of the parent container; it
            // is decorated before anything is resolved from it.
            container = UnityForOperation.Mgr.Decorate(parentContainer.CreateChildContainer());
        }
        /// <summary>
        ///     Ensures that the admin operation types is initiated
        /// </summary>
        /// <returns></returns>
        public object ReturnDefaultAdminOperationsView()
        {
            // The view is created on first request and reused; later calls return the same view
            // and view model.
            EnsureDefaultAdminOperationsIsInitiated();
            return defaultAdminOperationTypesView;
        }
        /// <summary>
        /// Creates default admin operations view on request
        /// </summary>
        private void EnsureDefaultAdminOperationsIsInitiated()
        {
            // Only the view is checked; the view model and view are always assigned together, so
            // both exist once this passes.
            if ((defaultAdminOperationTypesView == null))
            {
                defaultAdminOperationTypesViewModel = container.Resolve<IAdminOperationTypesViewModel>();
                defaultAdminOperationTypesView = new AdminOperationTypesView
                {
                    DataContext = defaultAdminOperationTypesViewModel
                };
            }

        }

        /// <summary>
        ///     Returns the authorized group name and string
        /// </summary>
        /// <returns></returns>
        public List<IAuthorizationObject> GetAuthorizations()
        {            
            var authorizationObjectList = new List<IAuthorizationObject>();
            // The braces below form a plain block, not an object initializer; the properties are
            // set on the object returned by GetAuthorizationObject.
            var authorizationObject = AuthorizationUtil.GetAuthorizationObject("Moment"); 
            {
                authorizationObject.GroupName = AuthorizationGroupsEnum.OperationType;
                authorizationObject.Name = ResourcesClientOperation.Administrate_Operation_types;
                authorizationObject.Description = ResourcesClientOperation.Administrator_Has_Access_To_Admin_Of_Operation_Types;
                // The fixed key identifies this right and is the same on every call.
                authorizationObject.Key = "BDAE4782-E4FD-477F-A7CB-038F6D6F04D1";
            };
            authorizationObjectList.Add(authorizationObject);
            return authorizationObjectList;
        }
    }
}

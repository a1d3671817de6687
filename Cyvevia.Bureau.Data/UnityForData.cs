/*
 * Hands UnityManager the callback that registers the data layer's interfaces. No registration
 * passes a lifetime manager, so Unity's default transient lifetime applies and each resolve builds
 * a new object. Services such as ExternalGuidService and LoadEntityService take the container
 * itself and resolve and dispose a context per call.
 */
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Services;
using Cyvevia.Bureau.Data.Services.DbFacades;
using Cyvevia.Bureau.Data.Services.DbFacades.Impl;
using Cyvevia.Bureau.Data.Services.Impl;
using Unity;

namespace Cyvevia.Bureau.Data
{
    /// <summary>
    /// Registrations of the data layer. Every resolve of IBureauDbContext gives a new context.
    /// </summary>
    public static class UnityForData
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            // The empty InjectionConstructor makes Unity call BureauDbContext's parameterless
            // constructor instead of the constructor with the most parameters.
            container.RegisterType<IBureauDbContext, BureauDbContext>(new Unity.Injection.InjectionConstructor());
            container.RegisterType<ISettingDbFacade, SettingDbFacade>();
            container.RegisterType<IAdminDbFacade, AdminDbFacade>();
            container.RegisterType<IClientDbFacade, ClientDbFacade>();
            container.RegisterType<IExternalGuidService, ExternalGuidService>();
            container.RegisterType<IVersionTracker, VersionTracker>();
            container.RegisterType<IOperationDbFacade, OperationDbFacade>();
            container.RegisterType<Services.Operations.Tasks.IDeleteOperationTask, Services.Operations.Tasks.Impl.DeleteOperationTask>();
            container.RegisterType<IEntityFactory, EntityFactory>();
            // LoadEntityService receives the container and resolves a separate, untracked context
            // for every load.
            container.RegisterType<ILoadEntityService, LoadEntityService>();
            container.RegisterType<Services.ObjectStateManager.IObjectStateManagerService, Services.ObjectStateManager.Impl.ObjectStateManagerService>();
            container.RegisterType<IDbQueryFacade, DbQueryFacade>();
            container.RegisterType<IDocumentFolderDbFacade, DocumentFolderDbFacade>();
            container.RegisterType<IFiscalYearDbFacade, FiscalYearDbFacade>();
            container.RegisterType<Services.Documents.IDocumentFolderFacade, Services.Documents.Impl.DocumentFolderFacade>();
            container.RegisterType<Services.DbFacades.Infrastructure.IDocumentDataFacade, Services.DbFacades.Infrastructure.Impl.DocumentDataFacade>();
            container.RegisterType<Services.DbFacades.Infrastructure.IClientDataFacade, Services.DbFacades.Infrastructure.Impl.ClientDataFacade>();
            container.RegisterType<Services.Authorization.IAuthorizationKeysService, Services.Authorization.Impl.AuthorizationKeysService>();
            // SystemFilterDataProvider takes a context through its constructor. Under this
            // transient registration, each provider gets a context of its own and keeps it for all
            // its queries.
            container.RegisterType<Services.SystemFilter.ISystemFilterDataProvider, Services.SystemFilter.Impl.SystemFilterDataProvider>();
            container.RegisterType<Services.Documents.IDocumentFacade, Services.Documents.Impl.DocumentFacade>();
            container.RegisterType<Services.DbFacades.Infrastructure.IActivityDataFacade, Services.DbFacades.Infrastructure.Impl.ActivityDataFacade>();
            container.RegisterType<Tasks.Registry.IReadWkRegisterKeysAndValuesTask, Tasks.Registry.Impl.ReadWkRegisterKeysAndValuesTask>();
            // GetConnectionStringFromRegistryTask has no constructor dependency. The reader
            // registered above reaches it only as the argument of its Do.
            container.RegisterType<Tasks.Registry.IGetConnectionStringFromRegistryTask, Tasks.Registry.Impl.GetConnectionStringFromRegistryTask>();
        });
    }
}

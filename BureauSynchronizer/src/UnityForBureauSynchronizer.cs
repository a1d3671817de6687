/*
 * Holds the UnityManager that App uses to fill its container. Its configuration delegate first
 * registers this application's own view model and IAppServices implementation. It then lets the
 * TimeView importer and each bureau module add their registrations to the same container.
 */
using BureauSynchronizer.ViewModels;
using BureauSynchronizer.ViewModels.Impl;
using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Integration.Common;
using Cyvevia.Bureau.Modules.AdministratorModule.Setup;
using Cyvevia.Bureau.Modules.AuthorizationModule.Setup;
using Cyvevia.Bureau.Modules.ClientModule.Setup;
using Cyvevia.Bureau.Modules.ClientOperationModule.Setup;
using Cyvevia.Bureau.Modules.DocumentManagerModule.Source.Module;
using Cyvevia.Bureau.Modules.TimeReportingModule.Setup;
using Cyvevia.Bureau.TimeViewIntegration;
using Unity;
using TimeViewImporter;

namespace BureauSynchronizer
{
    public static class UnityForBureauSynchronizer
    {
        public static UnityManager Mgr;

        static UnityForBureauSynchronizer()
        {
            // ConfigureGlobalApp is handed to the manager as its configuration delegate, and the
            // static constructor creates Mgr before App first accesses it.
            Mgr = new UnityManager(ConfigureGlobalApp);
        }

        private static void ConfigureGlobalApp(IUnityContainer container)
        {
            // In Unity a later default registration of the same type replaces an earlier one. If a
            // module maps a type that is also registered here, the order of these three calls
            // decides which mapping is resolved.
            PrepareBureauSynchronization(container);
            // modules for synchronization
            PrepareSynchronizationModules(container);
            // Prepare bureau
            PrepareBureauModules(container);
        }

        private static void PrepareBureauSynchronization(IUnityContainer container)
        {
            container.RegisterType<IBureauSynchronizationVm, BureauSynchronizationVm>();
            // Maps the shared IAppServices contract to the synchronizer's own implementation.
            container.RegisterType<Cyvevia.Bureau.Base.IAppServices, Services.Impl.SynchronizerAppServices>();
        }

        private static void PrepareSynchronizationModules(IUnityContainer container)
        {
            UnityForTimeViewImporter.Mgr.Decorate(container);
        }

        private static void PrepareBureauModules(IUnityContainer container)
        {
            UnityForBureauBase.Mgr.Decorate(container);
            UnityForData.Mgr.Decorate(container);
            Cyvevia.Bureau.Modules.AuthorizationModule.Setup.UnityForAuthorizationModule.Mgr.Decorate(container);
            UnityForAdministrator.Mgr.Decorate(container);
            UnityForClient.Mgr.Decorate(container);
            UnityForOperation.Mgr.Decorate(container);
            Cyvevia.Bureau.Modules.TimeReportingModule.Setup.UnityForTimeReporting.Mgr.Decorate(container);
            UnityForDocumentManager.Mgr.Decorate(container);
            UnityForBureauIntegrationCommon.Mgr.Decorate(container);
            UnityForTimeViewIntegration.Mgr.Decorate(container);
        }
    }
}

/*
 * Registers the module's Unity mappings through a UnityManager built from a setup delegate,
 * mapping each service and view-model interface to its implementation.
 */
using Unity;
using Unity.Lifetime;
using Cyvevia.Bureau.Base.Services.Impl;
using Studio.Base.DocumentSavingModule.Setup.Services;
using Studio.Base.DocumentSavingModule.Setup.Services.Impl;
using Studio.Base.DocumentSavingModule.Source.Services;
using Studio.Base.DocumentSavingModule.Source.Services.Impl;
using Studio.Base.DocumentSavingModule.Source.ViewModels;
using Studio.Base.DocumentSavingModule.Source.ViewModels.Impl;

namespace Studio.Base.DocumentSavingModule.Setup.Unity
{
    public static class UnityForDocumentsSaving
    {
        public static UnityManager Mgr = new UnityManager(uc =>
        {
            // With no lifetime manager, Unity's default transient lifetime applies, so each
            // resolve builds a new instance.
            uc.RegisterType<IDocumentsSavingViewModel, DocumentsSavingViewModel>();
            // ContainerControlledLifetimeManager keeps one instance per container, so the transit
            // folder path this service reads in its constructor stays fixed for the container's
            // life.
            uc.RegisterType<ITransitFolderMonitorService, TransitFolderMonitorService>(new ContainerControlledLifetimeManager());
            uc.RegisterType<IStorageService, StorageService>();
            uc.RegisterType<IDocumentSavingDataService, DocumentSavingDataService>();
            // One handler for the container, so the screen it builds once is the one shown again.
            uc.RegisterType<IDocumentsSavingHandlerService, DocumentsSavingHandlerService>(new ContainerControlledLifetimeManager());
        });
    }
}

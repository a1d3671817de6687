using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Unity;

namespace Cyvevia.Bureau.Base
{
    public static class UnityForBureauBase
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<ISetupConfigurator, SetupConfigurator>();
            container.RegisterType<Modules.GuidModule.Services.IEntityGuidService, Modules.GuidModule.Services.Impl.EntityGuidService>();
            container.RegisterType<Modules.CacheModule.ViewModels.ICachedItemsControlVM, Modules.CacheModule.ViewModels.Impl.CachedItemsControlVM>();
            container.RegisterType<Modules.CacheModule.Model.IOperationAssignmentTypeCache, Modules.CacheModule.Model.Impl.OperationAssignmentTypeCache>();
        });
    }
}

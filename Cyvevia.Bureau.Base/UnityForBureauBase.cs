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
        });
    }
}

using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Integration.Common.Model;
using Unity;
using Unity.Lifetime;

namespace Cyvevia.Bureau.Integration.Common
{
    public static class UnityForBureauIntegrationCommon
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            // One identity for the whole program: the login sets it, the integrations read it.
            container.RegisterType<IIntegrationAuthorizedUser, IntegrationAuthorizedUser>(new ContainerControlledLifetimeManager());
        });
    }
}

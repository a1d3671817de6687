using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model;
using Cyvevia.Bureau.Modules.AuthorizationModule.Source.Modules.LoginModule.Model.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.AuthorizationModule.Setup
{
    /// <summary>
    /// Registrations of the authorization module: the login service with its dialog.
    /// </summary>
    public static class UnityForAuthorizationModule
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<ILoginManagerService, LoginManagerService>();
        });
    }
}

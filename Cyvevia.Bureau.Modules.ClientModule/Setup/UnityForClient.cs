using Cyvevia.Base.Modules.AppFramework.Model.Services;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure;
using Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure.Impl;
using Unity;

namespace Cyvevia.Bureau.Modules.ClientModule.Setup
{
    /// <summary>
    /// Registrations of the client module: its data facade over the clients.
    /// </summary>
    public static class UnityForClient
    {
        public static UnityManager Mgr = new UnityManager(container =>
        {
            container.RegisterType<IClientDataFacade, ClientDataFacade>();
        });
    }
}

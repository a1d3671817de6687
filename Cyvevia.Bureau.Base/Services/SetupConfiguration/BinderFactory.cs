using Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl;
using Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    public static class BinderFactory
    {
        /// <summary>A configurator for bound properties and commands of a view model made without a container.</summary>
        public static ISetupConfigurator CreateBasicConfigurator()
        {
            return new SetupConfigurator(new UnityContainer());
        }
    }
}

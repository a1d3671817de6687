using System;
using Unity;

namespace Cyvevia.Base.Modules.AppFramework.Model.Services
{
    /// <summary>
    /// Holds one module's Unity registrations. Decorate applies them to a container handed in by
    /// the host; GetDecoratedContainer and Resolve use the module's own container, built once on
    /// first use.
    /// </summary>
    public class UnityManager
    {
        private readonly Action<IUnityContainer> setup;
        private readonly object sync = new object();
        private IUnityContainer decoratedContainer;

        public UnityManager(Action<IUnityContainer> setup)
        {
            this.setup = setup;
        }

        public IUnityContainer Decorate(IUnityContainer container)
        {
            setup(container);
            return container;
        }

        public IUnityContainer GetDecoratedContainer()
        {
            lock (sync)
            {
                return decoratedContainer ?? (decoratedContainer = Decorate(new UnityContainer()));
            }
        }

        public T Resolve<T>()
        {
            return GetDecoratedContainer().Resolve<T>();
        }
    }
}

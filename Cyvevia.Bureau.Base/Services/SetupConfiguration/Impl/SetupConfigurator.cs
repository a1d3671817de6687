using System;
using System.Windows.Input;
using Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    public class SetupConfigurator : ISetupConfigurator
    {
        public SetupConfigurator(IUnityContainer container)
        {
            Container = container;
        }

        public IUnityContainer Container { get; }

        public T Resolve<T>()
        {
            return Container.Resolve<T>();
        }

        public IBoundProperty<T> Create<T>()
        {
            return new BoundProperty<T>(default(T));
        }

        public IBoundProperty<T> Create<T>(T value)
        {
            return new BoundProperty<T>(value);
        }

        public IBoundCollection<T> CreateCollection<T>()
        {
            return new BoundCollection<T>(new T[0]);
        }

        public IBoundCollection<T> CreateCollection<T>(T[] items)
        {
            return new BoundCollection<T>(items);
        }

        public ICommand CreateCommand(Action execute, Func<bool> canExecute = null)
        {
            return new DelegateCommand(execute, canExecute);
        }

        public ICommand CreateCommand<T>(Action<T> execute, Func<T, bool> canExecute = null)
        {
            return new DelegateCommand<T>(execute, canExecute);
        }
    }
}

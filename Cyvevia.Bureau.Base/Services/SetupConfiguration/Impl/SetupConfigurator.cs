/*
 * Makes the bound properties, collections, getters and commands that view models are built from.
 * It also hands out the container it was given. Every factory call returns a new object, and
 * nothing is cached between calls apart from the container.
 */
using System;
using System.Windows.Input;
using Cyvevia.Base.Commands.Impl;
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
            // Starting at default(T) means HasValue stays false until a non-default value is set.
            return new BoundProperty<T>(default(T));
        }

        public IBoundProperty<T> Create<T>(T value)
        {
            return new BoundProperty<T>(value);
        }

        public IBoundCollection<T> CreateCollection<T>()
        {
            // An empty array gives an empty ObservableCollection that callers fill later.
            return new BoundCollection<T>(new T[0]);
        }

        public IBoundCollection<T> CreateCollection<T>(T[] items)
        {
            // The items are copied into a new ObservableCollection, so later changes to the array
            // do not reach Value. The ObservableCollection overload below keeps the passed
            // collection itself instead.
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

        public IBoundGetter<T> Create<T>(Func<T> getter)
        {
            return new BoundGetter<T>(getter);
        }

        public IBoundCollection<T> CreateCollection<T>(System.Collections.ObjectModel.ObservableCollection<T> items)
        {
            return new BoundCollection<T>(items);
        }

        public IBoundProperty<T> CreateFromContainer<T>()
        {
            // The instance is resolved once, when the property is made, and is kept until Value is
            // set.
            return new BoundProperty<T>(Container.Resolve<T>());
        }

        public ICommand CreateWaitCursorCommand(Action execute, Func<bool> canExecute = null)
        {
            // Only execute runs inside WaitCursor.Use; canExecute is passed on unchanged.
            return new DelegateCommand(() => Cyvevia.Base.Services.WaitCursor.Use(execute), canExecute);
        }
    }
}

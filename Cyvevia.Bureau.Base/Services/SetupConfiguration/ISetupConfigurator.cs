using System;
using System.Windows.Input;
using Unity;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration
{
    /// <summary>
    /// What a view model is built with: the module's container, and factories for its bindable
    /// properties, collections and commands.
    /// </summary>
    public interface ISetupConfigurator : IBasicSetupConfigurator
    {
        IUnityContainer Container { get; }

        T Resolve<T>();

        IBoundProperty<T> Create<T>();

        IBoundProperty<T> Create<T>(T value);

        IBoundCollection<T> CreateCollection<T>();

        IBoundCollection<T> CreateCollection<T>(T[] items);

        /// <summary>A command; with no canExecute it can always run.</summary>
        ICommand CreateCommand(Action execute, Func<bool> canExecute = null);

        /// <summary>A command that takes its parameter; with no canExecute it can always run.</summary>
        ICommand CreateCommand<T>(Action<T> execute, Func<T, bool> canExecute = null);

        /// <summary>A read-only value computed by the getter each time it is read.</summary>
        IBoundGetter<T> Create<T>(Func<T> getter);

        /// <summary>A bound collection over the given collection itself (not a copy).</summary>
        IBoundCollection<T> CreateCollection<T>(System.Collections.ObjectModel.ObservableCollection<T> items);

        /// <summary>A bound property holding a T resolved from the container.</summary>
        IBoundProperty<T> CreateFromContainer<T>();

        /// <summary>A command that runs under the wait cursor.</summary>
        ICommand CreateWaitCursorCommand(Action execute, Func<bool> canExecute = null);
    }
}

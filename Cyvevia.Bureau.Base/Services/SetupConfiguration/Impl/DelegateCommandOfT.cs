using System;
using System.Windows.Input;

namespace Cyvevia.Bureau.Base.Services.SetupConfiguration.Impl
{
    /// <summary>
    /// A command whose execute and can-execute take the command parameter (cast to T; a parameter
    /// of another type is passed as default(T)).
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter is T value ? value : default(T));
        }

        public void Execute(object parameter)
        {
            execute(parameter is T value ? value : default(T));
        }
    }
}

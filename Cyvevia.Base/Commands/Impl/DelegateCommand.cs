using System;
using System.Windows.Input;

namespace Cyvevia.Base.Commands.Impl
{
    /// <summary>
    /// Runs an action; with no canExecute it can always run. WPF asks canExecute again whenever it
    /// re-evaluates its commands.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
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
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            execute();
        }
    }

    /// <summary>
    /// A command whose execute and can-execute take the command parameter (cast to T; a parameter
    /// of another type is passed as default(T)); with no canExecute it can always run.
    /// </summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public DelegateCommand(Action<T> execute, Func<T, bool> canExecute = null)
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

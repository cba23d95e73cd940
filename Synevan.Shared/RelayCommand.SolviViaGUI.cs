/*
 * Commands that run a delegate and are always enabled; an exception goes to the error handler when
 * one is given and otherwise leaves Execute. The generic form casts the command parameter to T.
 */
using System;
using System.Windows.Input;

namespace Synevan.Shared
{
    /// <summary>
    /// A command that runs the given action; an exception it throws goes to the error handler
    /// when one is given.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Action<Exception> _onError;

        public RelayCommand(Action execute, Action<Exception> onError = null)
        {
            _execute = execute;
            _onError = onError;
        }

        public event EventHandler CanExecuteChanged
        {
            // Passing handlers on to RequerySuggested lets WPF ask CanExecute again on its own
            // triggers.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        /// <summary>
        /// Always true, so bound controls are never disabled by this command.
        /// </summary>
        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter)
        {
            try
            {
                _execute();
            }
            catch (Exception ex) when (_onError != null)
            {
                _onError(ex);
            }
        }
    }

    /// <summary>
    /// A command that runs the given action with the command parameter.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Action<Exception> _onError;

        public RelayCommand(Action<T> execute, Action<Exception> onError = null)
        {
            _execute = execute;
            _onError = onError;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter)
        {
            try
            {
                // A parameter that is not a T, or null for a value-type T, throws here inside the
                // try, so that error also reaches the handler.
                _execute((T)parameter);
            }
            catch (Exception ex) when (_onError != null)
            {
                _onError(ex);
            }
        }
    }
}

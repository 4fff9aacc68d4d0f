/*
 * Wraps a parameterless action and an optional predicate as a WPF ICommand whose re-evaluation is
 * driven by the global CommandManager requery.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command
{
    using System;
    using System.Diagnostics;
    using System.Windows.Input;

    public class RelayCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public RelayCommand(Action execute)
            : this(execute, null)
        {
        }

        public RelayCommand(Action execute, Func<bool> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            _execute = execute;
            _canExecute = canExecute;
        }

        /// <summary>
        /// Handlers are hooked to CommandManager.RequerySuggested only when a predicate exists; a
        /// command without one is always executable and needs no re-query.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (_canExecute != null)
                    CommandManager.RequerySuggested += value;
            }

            remove
            {
                if (_canExecute != null)
                    CommandManager.RequerySuggested -= value;
            }
        }

        [Obsolete("Use the method RaiseCanExecuteChanged() instead.")]
        public void RaiseCanExecuteChanged(bool force)
        {
            RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Invalidates requery for every command hooked to CommandManager, not only this one.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CommandManager.InvalidateRequerySuggested();
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute();
        }

        /// <summary>
        /// Both Execute and CanExecute ignore the command parameter.
        /// </summary>
        public void Execute(object parameter)
        {
            _execute();
        }
    }
}

using System;
using System.Windows.Input;

namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels.Command
{
    /// <summary>
    /// Implementa un command generico il cui parametro di comando prevede un parametro strong-typed.
    /// </summary>
    /// <typeparam name="T">Tipo strong-typed del parametro di comando</typeparam>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;
        private readonly Predicate<T> _canExecute;
        #region Costruttori di classe

        /// <summary>
        /// Inizializza la classe senza alcuna logica di convalida
        /// </summary>
        public RelayCommand(Action<T> execute) : this(execute, null) { }

        /// <summary>
        /// Inizializza la classe caricando la logica di esecuzione e convalida passata come parametri
        /// </summary>
        /// <param name="execute">Logica di esecuzione</param>
        /// <param name="canExecute">Logica di convalida</param>
        public RelayCommand(Action<T> execute, Predicate<T> canExecute)
        {
            // Execute is required; canExecute may be null, and then the command is always enabled.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            _execute = execute;
            _canExecute = canExecute;
        }
        #endregion

        #region Event handler

        /// <summary>
        /// Handler dell'evento che determina se il comando può essere eseguito oppure no.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                // Without a predicate there is nothing to requery, so handlers are never attached
                // to the application-wide CommandManager event.
                if (_canExecute != null)
                {
                    CommandManager.RequerySuggested += value;
                }
            }
            remove
            {
                if (_canExecute != null)
                {
                    CommandManager.RequerySuggested -= value;
                }
            }
        }
        #endregion

        #region Metodi pubblici

        /// <summary>
        /// Metodo obsoleto. Utilizzare RaiseCanExecuteChanged()
        /// </summary>
        [Obsolete("Use the method RaiseCanExecuteChanged() instead.")]
        public void RaiseCanExecuteChanged(bool force)
        {
            // The force flag is ignored; both overloads do the same thing.
            this.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Forza l'invalidazione del comando, ovvero la verifica di possibilità d'esecuzione
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            // This makes WPF requery every command in the application, not only this one.
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Determina se il comando possa essere attualmente eseguito o no.
        /// </summary>
        public bool CanExecute(object parameter)
        {
            // The parameter must be a T. Null, as WPF passes before a parameter binding resolves,
            // reaches the predicate as default(T), so a value type gets its default value.
            return _canExecute == null || _canExecute((T)(parameter ?? default(T)));
        }

        /// <summary>
        /// Esegue il comando
        /// </summary>
        public void Execute(object parameter)
        {
            _execute((T)parameter);
        }
        #endregion
    }

}

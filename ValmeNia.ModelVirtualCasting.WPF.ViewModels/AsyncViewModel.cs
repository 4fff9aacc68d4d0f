/*
 * Runs work on thread-pool threads and reports back on the synchronization context that was
 * current when the work started, usually the UI thread. Every overload funnels into the
 * Delegate-based one. That overload raises IsAsyncWorking, captures an AsyncOperation and queues a
 * callback that invokes the delegate dynamically. The result comes back as posted callbacks:
 * uiCallback if given, or HandleError on failure without one, and then the OperationCompleted
 * event.
 */
namespace ValmeNia.ModelVirtualCasting.WPF.ViewModels
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading;

    public class AsyncViewModel : ViewModelBase
    {
        private bool _isAsyncWorking;

        /// <summary>
        /// Raised once per operation on the captured context; Error holds the unwrapped exception
        /// on failure and null on success, and Cancelled is always false.
        /// </summary>
        public event AsyncCompletedEventHandler OperationCompleted;

        /// <summary>
        /// True from the start of ExecuteOperationAsync until the queued work ends; the reset
        /// happens on the pool thread, so PropertyChanged for it is raised there.
        /// </summary>
        public bool IsAsyncWorking
        {
            get { return _isAsyncWorking; }
            protected set { _isAsyncWorking = value; 
                OnPropertyChanged("IsAsyncWorking");
            }
        }
       
        [DebuggerStepThrough]
        protected virtual void ExecuteOperationAsync(Action action)
        {
            ExecuteOperationAsync(action, null);
        }

        [DebuggerStepThrough]
        protected virtual void ExecuteOperationAsync(Action<AsyncOperation> action)
        {
            ExecuteOperationAsync(action, null);
        }

        [DebuggerStepThrough]
        protected virtual void ExecuteOperationAsync(Action action, Action<AsyncCompletedEventArgs> uiCallback)
        {
            ExecuteOperationAsync(action, uiCallback, null);
        }

        [DebuggerStepThrough]
        protected virtual void ExecuteOperationAsync(Action<AsyncOperation> action, Action<AsyncCompletedEventArgs> uiCallback)
        {
            ExecuteOperationAsync(action, uiCallback, null);
        }

        [DebuggerStepThrough]
        protected virtual void ExecuteOperationAsync(
            Delegate @delegate,
            Action<AsyncCompletedEventArgs> uiCallback,
            params object[] args)
        {
            IsAsyncWorking = true;
            try
            {
                // Captures the current SynchronizationContext; starting from a thread without one
                // makes the posted callbacks run on pool threads instead.
                AsyncOperation operation = AsyncOperationManager.CreateOperation(null);

                #region WaitCallback

                WaitCallback execute =
                    delegate
                    {
                        // Lets the finally block end the operation only on success; the failure
                        // path must post its callbacks first, because AsyncOperation.Post throws
                        // once OperationCompleted has been called.
                        bool operationCompleted = false;
                        try
                        {
                            try
                            {
                                // DynamicInvoke wraps any exception from the delegate in
                                // TargetInvocationException, which the outer catch unwraps through
                                // InnerException.
                                @delegate.DynamicInvoke(args);

                                if (uiCallback != null)
                                {
                                    operation.Post(
                                        delegate
                                        {
                                            uiCallback(new AsyncCompletedEventArgs(null, false, null));
                                        },
                                        null);
                                }

                                operation.Post(
                                    delegate
                                    {
                                        OnOperationCompleted(new AsyncCompletedEventArgs(null, false, null));
                                    },
                                    null);
                                operationCompleted = true;
                            }
                            finally
                            {
                                IsAsyncWorking = false;
                                if (operationCompleted) operation.OperationCompleted();
                            }
                        }
                        catch (System.Reflection.TargetInvocationException exception)
                        {
                            // A supplied uiCallback receives the error instead of HandleError, so
                            // the caller reports it.
                            if (uiCallback != null)
                            {
                                operation.Post(
                                    delegate
                                    {
                                        uiCallback(new AsyncCompletedEventArgs(exception.InnerException, false, null));
                                    },
                                    null);
                            }
                            else
                            {
                                operation.Post(
                                    delegate
                                    {
                                        HandleError(exception.InnerException);
                                    },
                                    null);	
                            }

                            operation.Post(
                                delegate
                                {
                                    OnOperationCompleted(new AsyncCompletedEventArgs(exception.InnerException, false, null));
                                },
                                null);
                            operation.OperationCompleted();
                        }
                    };
                #endregion

                // The closure above captures the args variable, so it invokes with the array built
                // here. Example: an Action<AsyncOperation> with no args gets { operation }; with
                // args { 5 } it gets { operation, 5 }; a parameterless Action keeps args as
                // passed.
                if (@delegate.Method.GetParameters().Length > 0)
                {
                    if (args != null)
                        args = (new[] {operation}).Concat(args).ToArray();
                    else
                        args = new object[] {operation};
                }

                ThreadPool.QueueUserWorkItem(execute);
            }
            catch (Exception exc)
            {
                IsAsyncWorking = false;
                HandleError(exc);
            }
        }

        /// <summary>
        /// Default reporting passes the exception to ExceptionLogWriter.Write under the tag
        /// "HandleError".
        /// </summary>
        protected virtual void HandleError(Exception exception)
        {
            ExceptionLogWriter.Write("HandleError", exception);
        }

        protected virtual void OnOperationCompleted(AsyncCompletedEventArgs e)
        {
            if (OperationCompleted != null)
                OperationCompleted(this, e);
            
        }
    }

}

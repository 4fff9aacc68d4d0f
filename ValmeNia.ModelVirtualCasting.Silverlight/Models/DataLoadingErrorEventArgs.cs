/*
 * Hands the exception from a failed data load to handlers; only the constructor sets it, and a
 * null argument stays null.
 */
using System;

namespace ValmeNia.ModelVirtualCasting.Silverlight.Models
{
    public class DataLoadingErrorEventArgs : EventArgs
    {
        private Exception _exception;
        public Exception Exception
        {
            get
            {
                return _exception;
            }
            private set { _exception = value; }
        }
        public DataLoadingErrorEventArgs(Exception ex)
        {
            this.Exception = ex;
        }
    }
}

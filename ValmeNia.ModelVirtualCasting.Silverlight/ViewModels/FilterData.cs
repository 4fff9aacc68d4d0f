/*
 * Holds full, first and last name filter text and reports each change to bound views through
 * PropertyChanged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace ValmeNia.ModelVirtualCasting.Silverlight.ViewModels
{
    public class FilterData : INotifyPropertyChanged
    {

        #region Private fields

        private string fullName;
        private string firstName;
        private string lastName;
        #endregion

        #region INPC

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public properties

        public string FullName
        {
            get { return fullName; }
            // Inside the setter the current method is set_FullName, so removing its first four
            // characters leaves "FullName", the name raised in PropertyChanged.
            set { fullName = value; OnPropertyChanged(MethodInfo.GetCurrentMethod().Name.Remove(0, 4)); }
        }
        public string FirstName
        {
            get { return firstName; }
            set { firstName = value; OnPropertyChanged(MethodInfo.GetCurrentMethod().Name.Remove(0, 4)); }
        }
        public string LastName
        {
            get { return lastName; }
            set { lastName = value; OnPropertyChanged(MethodInfo.GetCurrentMethod().Name.Remove(0, 4)); }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// With no subscribers nothing is raised; since the setters don't compare values, setting
        /// the same string again still raises the event.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}

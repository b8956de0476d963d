using System.Collections.Generic;
using System.ComponentModel;

namespace Butler2.Helper
{
    /// <summary>
    /// Base of every model: raises PropertyChanged so that bound controls follow the model.
    /// </summary>
    public class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the new value into the field and raises PropertyChanged when the two differ.
        /// </summary>
        /// <typeparam name="T">The property type.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The field that holds the value.</param>
        /// <param name="newValue">The new value.</param>
        /// <returns><c>true</c> if the value changed; otherwise, <c>false</c>.</returns>
        protected bool CheckPropertyChanged<T>(string propertyName, ref T oldValue, ref T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(oldValue, newValue))
            {
                return false;
            }

            oldValue = newValue;
            this.NotifyPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Raises PropertyChanged for the property.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected void NotifyPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DravaLix.Mobile.MVVM.Models
{
    /// <summary>
    /// Raises PropertyChanged when a setter changes its backing field.
    /// </summary>
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the value and notifies only when it differs from the current one.
        /// </summary>
        protected bool ChangePropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// As above, then runs onChanged once the change has been announced.
        /// </summary>
        protected bool ChangePropertyValue<T>(ref T field, T value, Action onChanged, [CallerMemberName] string propertyName = null)
        {
            if (!ChangePropertyValue(ref field, value, propertyName))
                return false;

            onChanged?.Invoke();
            return true;
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

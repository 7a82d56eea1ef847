/*
 * Base for INotifyPropertyChanged types. The three named helpers all route to one method that
 * raises PropertyChanged. CallerMemberName fills in the calling property's name when a helper is
 * called from a setter without an argument.
 */
using PropertyChanged;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Bravevan.Reactive
{
    public abstract class BasePropertyChangedNotifier : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChangedEvent([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// OnPropertyChanged and NotifyPropertyChanged are aliases of RaisePropertyChangedEvent.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) => RaisePropertyChangedEvent(propertyName);

        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null) => RaisePropertyChangedEvent(propertyName);

        /// <summary>
        /// The lambda names the property: () => Name raises for "Name".
        /// </summary>
        protected void NotifyOfPropertyChange<T>(Expression<Func<T>> property) => RaisePropertyChangedEvent(((MemberExpression)property.Body).Member.Name);

        /// <summary>
        /// Stores the value and raises PropertyChanged only when it differs from the field's.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // Uses the default comparer, so reference types without an Equals override compare by
            // reference. Example: setting 5 over 5 returns false and raises nothing, while setting
            // 6 stores it, raises once and returns true.
            if (EqualityComparer<T>.Default.Equals(field, value)) return false;

            field = value;
            RaisePropertyChangedEvent(propertyName);
            return true;
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using Bravevan.Reactive;

namespace Bravevan.Xamarin.ViewModels
{
    /// <summary>
    /// The view model of a BaseContentPage, which calls OnAppearing and OnDisappearing. The view
    /// models raise PropertyChanged through helpers of several names; all of them land in
    /// RaisePropertyChangedEvent.
    /// </summary>
    public abstract class BasePageViewModel : BasePropertyChangedNotifier
    {
        private readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        /// <summary>
        /// Subscriptions added to visibilityDisposer end when the page disappears.
        /// </summary>
        protected internal virtual void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
        }

        public virtual void OnDisappearing()
        {
        }

        public IObservable<EventPattern<PropertyChangedEventArgs>> PropertyChangedObservable(params string[] propertyNames)
            => IObservableExtensions.PropertyChangedObservable(this, propertyNames);

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null) => RaisePropertyChangedEvent(propertyName);

        protected void Raise([CallerMemberName] string propertyName = null) => RaisePropertyChangedEvent(propertyName);

        protected void _Notify([CallerMemberName] string propertyName = null) => RaisePropertyChangedEvent(propertyName);

        protected bool SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
            => SetProperty(ref field, value, propertyName);

        /// <summary>
        /// For properties kept by name instead of in a field; unset ones read as default(T).
        /// </summary>
        protected T Get<T>([CallerMemberName] string propertyName = null)
            => Values.TryGetValue(propertyName, out var value) ? (T)value : default;

        protected void Set<T>(T value, [CallerMemberName] string propertyName = null)
        {
            Values[propertyName] = value;
            RaisePropertyChangedEvent(propertyName);
        }
    }
}

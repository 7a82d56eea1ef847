/*
 * Shows a bindable ObservableCollection of UiMessageViewModel items by pointing this StackLayout's
 * BindableLayout items source at that collection whenever the UiMessages property changes.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static System.Reactive.Unit;

namespace DraviRa.Views.ControlTemplate {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UiMessagesContainer : StackLayout { static ClassBindable<UiMessagesContainer> Bindable = new(); 
        
        public static readonly BindableProperty UiMessagesProperty = Bindable.Property<ObservableCollection<UiMessages.UiMessageViewModel>>(nameof(UiMessages), BindingMode.TwoWay);
        
        public ObservableCollection<UiMessages.UiMessageViewModel> UiMessages {
            get => (ObservableCollection<UiMessages.UiMessageViewModel>) GetValue(UiMessagesProperty);
            set {
                // Equals on two collection references compares identity here, so assigning the
                // same instance again returns early, raises no change notification and does not
                // reset the items source.
                if (Equals(UiMessages, value)) return;
                
                SetValue(UiMessagesProperty, value); OnPropertyChanged();    
            }
        }

        public UiMessagesContainer() {
            InitializeComponent();

            // Only replacing the whole collection re-targets the layout; adds and removes inside
            // the same ObservableCollection reach BindableLayout through its collection-changed
            // events.
            this.PropertyChangedObservable(nameof(UiMessages)).Subscribe(() => {
                BindableLayout.SetItemsSource(this, UiMessages);
            });
        }
    }
}

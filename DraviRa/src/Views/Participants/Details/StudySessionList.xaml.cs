/*
 * Shows a participant's sessions: a two-way bindable collection property whose changes the
 * constructor passes on as the items source of the layout declared in XAML.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using Bravevan.Reactive;
using DraviRa.Views.Participants.Details.i18n;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.Details {
    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StudySessionList : ContentView {
    
        static ClassBindable<StudySessionList> Bindable = new ClassBindable<StudySessionList>();
        public static readonly BindableProperty ParticipantSessionsProperty = Bindable.Property<ObservableCollection<SessionViewModel>>("ParticipantSessions", defaultBindingMode: BindingMode.TwoWay);
        public ObservableCollection<SessionViewModel> ParticipantSessions {
            get => (ObservableCollection<SessionViewModel>)GetValue(ParticipantSessionsProperty);
            set {
                // Returns early for an equal value, so neither SetValue nor the change
                // notification runs and the layout is not re-bound.
                if (Equals(ParticipantSessions, value)) return;
                SetValue(ParticipantSessionsProperty, value);
                OnPropertyChanged();
            }
        }

        
        public StudySessionList() {
            InitializeComponent();
            // Runs after InitializeComponent so the named layout exists; only replacing the whole
            // collection triggers this re-binding.
            this.PropertyChangedObservable(nameof(ParticipantSessions)).Subscribe(() => BindableLayout.SetItemsSource(ParticipantsSessionsCollection, ParticipantSessions));
        }
    }
}

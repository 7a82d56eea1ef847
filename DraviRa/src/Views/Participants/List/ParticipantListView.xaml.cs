/*
 * Shows study participants grouped under string keys, with a title and subtitle for the empty
 * state. Each of the three bindable properties has a setter that skips unchanged values, stores
 * the new value and raises a property-changed notification. The constructor builds the XAML tree,
 * then listens for those notifications and copies the values into the collection control and the
 * empty-list view.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Bravevan.Reactive;
using DraviRa.Styles;
using DraviRa.Views.Controls.Lists;
using DraviRa.Views.Controls.Separators;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.List
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ParticipantListView
    {
        /// <summary>
        /// Shared helper that builds this view's bindable properties from a name, a type and a
        /// binding mode.
        /// </summary>
        static readonly ClassBindable<ParticipantListView> Bindable = new ClassBindable<ParticipantListView>();

        public static readonly BindableProperty ParticipantGroupsProperty =
            Bindable.Property<IGrouping<string, StudyParticipantViewModel>[]>(
                nameof(ParticipantGroups), BindingMode.TwoWay);

        public static readonly BindableProperty EmptyTitleProperty =
            Bindable.Property<string>(nameof(EmptyTitle), BindingMode.TwoWay);

        public static readonly BindableProperty EmptySubtitleProperty =
            Bindable.Property<string>(nameof(EmptySubtitle), BindingMode.TwoWay);

        public IGrouping<string, StudyParticipantViewModel>[] ParticipantGroups
        {
            get => (IGrouping<string, StudyParticipantViewModel>[]) GetValue(ParticipantGroupsProperty);
            set
            {
                // Equals on arrays compares references, so a new array that holds the same groups
                // still counts as a change and refreshes the list.
                if (Equals(ParticipantGroups, value)) return;
                SetValue(ParticipantGroupsProperty, value);
                OnPropertyChanged(nameof(ParticipantGroups));
            }
        }

        public string EmptyTitle
        {
            get => (string) GetValue(EmptyTitleProperty);
            set
            {
                // The comparison is ordinal, so a change of case alone, such as "None" to "none",
                // is still applied.
                if (string.Equals(EmptyTitle, value, StringComparison.Ordinal)) return;
                SetValue(EmptyTitleProperty, value);
                OnPropertyChanged(nameof(EmptyTitle));
            }
        }

        public string EmptySubtitle
        {
            get => (string) GetValue(EmptySubtitleProperty);
            set
            {
                if (string.Equals(EmptySubtitle, value, StringComparison.Ordinal)) return;
                SetValue(EmptySubtitleProperty, value);
                OnPropertyChanged(nameof(EmptySubtitle));
            }
        }

        public ParticipantListView()
        {
            // This must run before the subscriptions below, because their handlers use
            // ParticipantsCollection and EmptyListView, which the XAML creates.
            InitializeComponent();

            this.PropertyChangedObservable(nameof(ParticipantGroups))
                .Subscribe(() => ParticipantsCollection.ItemsSource = ParticipantGroups);

            // A change to either text rewrites both labels, so the title and subtitle stay in
            // step.
            this.PropertyChangedObservable(nameof(EmptyTitle), nameof(EmptySubtitle))
                .Subscribe(() =>
                {
                    EmptyListView.Title = EmptyTitle;
                    EmptyListView.Subtitle = EmptySubtitle;
                });
        }
    }
}

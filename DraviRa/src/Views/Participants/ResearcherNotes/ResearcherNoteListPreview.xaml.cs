/*
 * Shows a preview of the newest researcher notes in a scrollable list. Whenever the notes, the
 * note count or the height limit change, the notes are sorted newest first, cut to
 * MaxNoteCountInPreview, wrapped in ResearcherNoteViewModel and set as the items of
 * ResearcherNotesList. Each layout pass sizes the scroll view to the list's content height, capped
 * at MaxListHeight. On Android the scroll view is also rebuilt after every item change.
 */
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using DraviRa.Views.Participants.ResearcherNotes.i18n;
using Bravevan.Util.DatesAndTime;
using Bravevan.Xamarin.Bindables;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Participants.ResearcherNotes
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResearcherNoteListPreview
    {
        /// <summary>
        /// Defaults: no notes, a 240-unit height cap and 5 notes.
        /// </summary>
        private static ClassBindable<ResearcherNoteListPreview> Bindable = new ClassBindable<ResearcherNoteListPreview>();
        public static readonly BindableProperty ResearcherNotesProperty = Bindable.Property<IEnumerable<ResearcherNote>>(nameof(ResearcherNotes), BindingMode.OneWay);
        public static readonly BindableProperty MaxListHeightProperty = Bindable.Property<int>(nameof(MaxListHeight), 240, BindingMode.OneWay);
        public static readonly BindableProperty MaxNoteCountInPreviewProperty = Bindable.Property<int>(nameof(MaxNoteCountInPreview), 5, BindingMode.OneWay);

        public IEnumerable<ResearcherNote> ResearcherNotes
        {
            get => GetValue(ResearcherNotesProperty) as IEnumerable<ResearcherNote>;
            set
            {
                // Setting the same value returns early, so no change notification is raised.
                if (Equals(ResearcherNotes, value))
                    return;
                SetValue(ResearcherNotesProperty, value);
                // Raises PropertyChanged under this property's name, which the subscription made
                // in the constructor listens for.
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This property specifies the list's maximum height in device independent units.
        /// </summary>
        public int MaxListHeight
        {
            get => (int)GetValue(MaxListHeightProperty);
            set
            {
                if (MaxListHeight == value)
                    return;
                SetValue(MaxListHeightProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// This property specifies the number of most recent notes shown in the preview.
        /// </summary>
        public int MaxNoteCountInPreview
        {
            get => (int)GetValue(MaxNoteCountInPreviewProperty);
            set
            {
                if (MaxNoteCountInPreview == value)
                    return;
                SetValue(MaxNoteCountInPreviewProperty, value);
                OnPropertyChanged();
            }
        }

        public ResearcherNoteListPreview()
        {
            InitializeComponent();

            // MaxListHeight is watched as well because the handler ends by recomputing the scroll
            // view height on Android.
            this.PropertyChangedObservable(nameof(ResearcherNotes), nameof(MaxNoteCountInPreview), nameof(MaxListHeight)).Subscribe(() =>
            {
                if (ResearcherNotes == null)
                {
                    BindableLayout.SetItemsSource(ResearcherNotesList, null);
                }
                else
                {
                    // For example, 8 notes with MaxNoteCountInPreview at 5 give the 5 newest.
                    // ToArray takes a snapshot, so later changes inside the same collection appear
                    // only after another watched property changes.
                    var viewModels = ResearcherNotes
                        .OrderByDescending(note => note.CreationTime)
                        .Take(MaxNoteCountInPreview)
                        .Select(note => new ResearcherNoteViewModel(note))
                        .ToArray();
                    BindableLayout.SetItemsSource(ResearcherNotesList, viewModels);
                }
                // Runs in both branches, so clearing the notes also rebuilds the scroll view on
                // Android.
                ResetScrollViewOnAndroid();
            });
        }

        protected override void LayoutChildren(double x, double y, double width, double height)
        {
            base.LayoutChildren(x, y, width, height);
            // Runs after the base layout so that child heights are already measured when the
            // content height is summed.
            ListScrollView.HeightRequest = ComputeScrollViewHeight();
        }

        private double ComputeScrollViewHeight()
        {
            var contentHeight = ComputeListContentHeight();
            // For example, content of 180 under a cap of 240 gives 180, while content of 400 gives
            // 240 and the rest scrolls.
            return contentHeight < MaxListHeight
                ? contentHeight
                : MaxListHeight;
        }

        private double ComputeListContentHeight()
        {
            var childrenCount = ResearcherNotesList.Children.Count();
            // For example, three children 50 high with no margins, spacing 6 and vertical padding
            // 10 give 150 + 12 + 10 = 172.
            return ResearcherNotesList.Children.Select(c => c.Height + c.Margin.VerticalThickness).Sum()
                + (childrenCount - 1) * ResearcherNotesList.Spacing
                + ResearcherNotesList.Padding.VerticalThickness;
        }

        //--- Workaround for https://github.com/xamarin/Xamarin.Forms/issues/3099 ---

        private void ResetScrollViewOnAndroid()
        {
            if (Device.RuntimePlatform == Device.Android)
            {
                // The layout is forced first so child heights are current when the new height is
                // computed. A new ScrollView then takes over the old content. The field is
                // reassigned so later LayoutChildren calls size the new view.
                var oldScrollView = ListScrollView;
                InvalidateLayout();
                ForceLayout();
                ListScrollView = new ScrollView { Content = oldScrollView.Content, HeightRequest = ComputeScrollViewHeight() };
                ListScrollViewContainer.Content = ListScrollView;
                ForceLayout();
            }
        }
    }

    /// <summary>
    /// Wraps one note for the list items, reading its message and formatting its creation time on
    /// every access.
    /// </summary>
    public class ResearcherNoteViewModel
    {
        public string Message => ResearcherNote.Message;
        public string CreationTime => ResearcherNote.CreationTime.ToHumanFriendlyDateTimeString();

        private ResearcherNote ResearcherNote { get; }

        public ResearcherNoteViewModel(ResearcherNote researcherNote)
        {
            ResearcherNote = researcherNote;
        }
    }
}

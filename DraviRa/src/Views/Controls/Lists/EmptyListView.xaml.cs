/*
 * Turns three bindable properties, Title, Subtitle and Icon, into the contents of the named label
 * and image elements of its XAML, so a list's empty state is set through bindings instead of by
 * reaching into the layout.
 */
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Controls.Lists
{
    /// <summary>
    /// What a list shows while it has no item: an icon, a title and a hint below it.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmptyListView : StackLayout
    {
        /// <summary>
        /// Static, so this one helper declares the bindable properties for every EmptyListView
        /// instance.
        /// </summary>
        private static ClassBindable<EmptyListView> Bindable = new ClassBindable<EmptyListView>();

        public static readonly BindableProperty TitleProperty = Bindable.Property<string>(nameof(Title));
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

        public static readonly BindableProperty SubtitleProperty = Bindable.Property<string>(nameof(Subtitle));
        public string Subtitle { get => (string)GetValue(SubtitleProperty); set => SetValue(SubtitleProperty, value); }

        public static readonly BindableProperty IconProperty = Bindable.Property<ImageSource>(nameof(Icon));
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }

        public EmptyListView()
        {
            InitializeComponent();

            // Each subscription copies one property to its element when that property changes;
            // they are set up after InitializeComponent, which creates TitleLabel, SubtitleLabel
            // and IconImage.
            this.PropertyChangedBehaviorSubject(nameof(Title)).Subscribe(() => TitleLabel.Text = Title);
            this.PropertyChangedBehaviorSubject(nameof(Subtitle)).Subscribe(() => SubtitleLabel.Text = Subtitle);
            this.PropertyChangedBehaviorSubject(nameof(Icon)).Subscribe(() => IconImage.Source = Icon);
        }
    }
}

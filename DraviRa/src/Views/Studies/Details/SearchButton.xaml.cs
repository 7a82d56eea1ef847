/*
 * Draws a search icon inside IconFrame, with two colours that IsActive swaps, and a badge whose
 * visibility and count are separate bindable properties. IsActive, ActiveColor and InactiveColor
 * all feed UpdateColors, so changing any of them repaints the frame and the icon together. The
 * badge values and the tap command go straight to their elements.
 */
using System.Windows.Input;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Bravevan.Xamarin.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Studies.Details
{
    /// <summary>
    /// A round search icon whose colours swap while IsActive, with a badge counting the filters.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchButton : Grid
    {
        private static ClassBindable<SearchButton> Bindable = new ClassBindable<SearchButton>();

        public static readonly BindableProperty ActiveColorProperty = Bindable.Property<Color>(nameof(ActiveColor));
        public Color ActiveColor { get => (Color)GetValue(ActiveColorProperty); set => SetValue(ActiveColorProperty, value); }

        public static readonly BindableProperty InactiveColorProperty = Bindable.Property<Color>(nameof(InactiveColor));
        public Color InactiveColor { get => (Color)GetValue(InactiveColorProperty); set => SetValue(InactiveColorProperty, value); }

        public static readonly BindableProperty IsActiveProperty = Bindable.Property<bool>(nameof(IsActive));
        public bool IsActive { get => (bool)GetValue(IsActiveProperty); set => SetValue(IsActiveProperty, value); }

        /// <summary>
        /// Visibility does not depend on NumberOfFilters, so a badge showing 0 stays visible while
        /// BadgeIsVisible is true.
        /// </summary>
        public static readonly BindableProperty BadgeIsVisibleProperty = Bindable.Property<bool>(nameof(BadgeIsVisible));
        public bool BadgeIsVisible { get => (bool)GetValue(BadgeIsVisibleProperty); set => SetValue(BadgeIsVisibleProperty, value); }

        public static readonly BindableProperty NumberOfFiltersProperty = Bindable.Property<int>(nameof(NumberOfFilters));
        public int NumberOfFilters { get => (int)GetValue(NumberOfFiltersProperty); set => SetValue(NumberOfFiltersProperty, value); }

        public static readonly BindableProperty SearchIconTapCommandProperty = Bindable.Property<ICommand>(nameof(SearchIconTapCommand));
        public ICommand SearchIconTapCommand { get => (ICommand)GetValue(SearchIconTapCommandProperty); set => SetValue(SearchIconTapCommandProperty, value); }

        public SearchButton()
        {
            InitializeComponent();

            // The three colour inputs share one handler, so the frame and the icon are repainted
            // from the same values whichever input changes.
            this.PropertyChangedBehaviorSubject(nameof(IsActive)).Subscribe(UpdateColors);
            this.PropertyChangedBehaviorSubject(nameof(ActiveColor)).Subscribe(UpdateColors);
            this.PropertyChangedBehaviorSubject(nameof(InactiveColor)).Subscribe(UpdateColors);
            this.PropertyChangedBehaviorSubject(nameof(BadgeIsVisible)).Subscribe(() => Badge.IsVisible = BadgeIsVisible);
            // The count is shown as plain decimal text, so 3 shows as "3"; nothing here caps or
            // shortens large numbers.
            this.PropertyChangedBehaviorSubject(nameof(NumberOfFilters)).Subscribe(() => BadgeLabel.Text = $"{NumberOfFilters}");
            this.PropertyChangedBehaviorSubject(nameof(SearchIconTapCommand)).Subscribe(() => Tap.Command = SearchIconTapCommand);
        }

        /// <summary>
        /// Active: the icon in InactiveColor on ActiveColor; inactive: the other way round.
        /// </summary>
        private void UpdateColors()
        {
            // With IsActive true, ActiveColor blue and InactiveColor white, the frame is blue and
            // the icon white; with IsActive false the frame is white and the icon blue.
            IconFrame.BackgroundColor = IsActive ? ActiveColor : InactiveColor;
            Icon.SetColor(SearchIcon, IsActive ? InactiveColor : ActiveColor);
        }
    }
}

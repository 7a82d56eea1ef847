/*
 * Connects five bindable properties to the controls declared in the XAML. Changes to Title,
 * TitleColor and the two option texts are copied onto their controls, and IsOn selects index 0 or
 * 1 of Options. Picking an option writes IsOn back. InitializeComponent must run before the
 * subscriptions are made, because they assign to those controls.
 */
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using DraviRa.Styles;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings.SettingViews
{
    /// <summary>
    /// A setting shown as two options, the first for on and the second for off.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ToggleSettingView : StackLayout
    {
        /// <summary>
        /// This static helper creates every bindable property below for this type.
        /// </summary>
        private static ClassBindable<ToggleSettingView> Bindable = new ClassBindable<ToggleSettingView>();

        public static readonly BindableProperty TitleProperty = Bindable.Property<string>(nameof(Title));
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

        /// <summary>
        /// The title uses the app's dark text color unless another value is set or bound.
        /// </summary>
        public static readonly BindableProperty TitleColorProperty = Bindable.Property(nameof(TitleColor), DefaultAppColors.DarkText);
        public Color TitleColor { get => (Color)GetValue(TitleColorProperty); set => SetValue(TitleColorProperty, value); }

        /// <summary>
        /// Two-way by default, so the option picked reaches the bound source.
        /// </summary>
        public static readonly BindableProperty IsOnProperty = Bindable.Property<bool>(nameof(IsOn), BindingMode.TwoWay);
        public bool IsOn { get => (bool)GetValue(IsOnProperty); set => SetValue(IsOnProperty, value); }

        public static readonly BindableProperty OnOptionTextProperty = Bindable.Property<string>(nameof(OnOptionText));
        public string OnOptionText { get => (string)GetValue(OnOptionTextProperty); set => SetValue(OnOptionTextProperty, value); }

        public static readonly BindableProperty OffOptionTextProperty = Bindable.Property<string>(nameof(OffOptionText));
        public string OffOptionText { get => (string)GetValue(OffOptionTextProperty); set => SetValue(OffOptionTextProperty, value); }

        public ToggleSettingView()
        {
            InitializeComponent();

            // Each subscription copies one bindable property onto its control whenever that
            // property changes.
            this.PropertyChangedBehaviorSubject(nameof(Title)).Subscribe(() => Label.Text = Title);
            this.PropertyChangedBehaviorSubject(nameof(TitleColor)).Subscribe(() => Label.TextColor = TitleColor);
            this.PropertyChangedBehaviorSubject(nameof(OnOptionText)).Subscribe(() => OnOption.Text = OnOptionText);
            this.PropertyChangedBehaviorSubject(nameof(OffOptionText)).Subscribe(() => OffOption.Text = OffOptionText);
            // When IsOn is true the first option (index 0) is selected, and when it is false the
            // second (index 1) is. The reverse mapping below treats any index other than 0 as off.
            this.PropertyChangedBehaviorSubject(nameof(IsOn)).Subscribe(() => Options.SelectedIndex = IsOn ? 0 : 1);
            // The round trip with the line above ends because Xamarin.Forms raises no change when
            // a value equals the current one.
            Options.PropertyChangedObservable(nameof(Options.SelectedIndex)).Subscribe(() => IsOn = Options.SelectedIndex == 0);
        }
    }
}

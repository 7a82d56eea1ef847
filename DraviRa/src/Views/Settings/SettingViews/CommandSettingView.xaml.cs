/*
 * Exposes Title, Subtitle, Icon and Command as bindable properties and passes each change on to
 * the named label, image or Tap element of its XAML layout. A settings screen can therefore set up
 * a row entirely through bindings. Tapping runs the command last passed to Tap.
 */
using System.Windows.Input;
using Bravevan.Reactive;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Settings.SettingViews
{
    /// <summary>
    /// A setting row that runs Command when tapped.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CommandSettingView : StackLayout
    {
        /// <summary>
        /// Static, so this one helper declares the four properties for every CommandSettingView
        /// instance.
        /// </summary>
        private static ClassBindable<CommandSettingView> Bindable = new ClassBindable<CommandSettingView>();

        public static readonly BindableProperty TitleProperty = Bindable.Property<string>(nameof(Title));
        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }

        public static readonly BindableProperty SubtitleProperty = Bindable.Property<string>(nameof(Subtitle));
        public string Subtitle { get => (string)GetValue(SubtitleProperty); set => SetValue(SubtitleProperty, value); }

        public static readonly BindableProperty IconProperty = Bindable.Property<ImageSource>(nameof(Icon));
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }

        public static readonly BindableProperty CommandProperty = Bindable.Property<ICommand>(nameof(Command));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public CommandSettingView()
        {
            InitializeComponent();

            // Subscribed after InitializeComponent, which creates TitleLabel, SubtitleLabel,
            // IconImage and Tap.
            this.PropertyChangedBehaviorSubject(nameof(Title)).Subscribe(() => TitleLabel.Text = Title);
            // A setting without a subtitle shows the title alone.
            this.PropertyChangedBehaviorSubject(nameof(Subtitle)).Subscribe(() =>
            {
                SubtitleLabel.Text = Subtitle;
                SubtitleLabel.IsVisible = !string.IsNullOrEmpty(Subtitle);
            });
            this.PropertyChangedBehaviorSubject(nameof(Icon)).Subscribe(() => IconImage.Source = Icon);
            // Each new Command replaces the one on Tap, so the row runs the latest value; a null
            // Command leaves Tap without one.
            this.PropertyChangedBehaviorSubject(nameof(Command)).Subscribe(() => Tap.Command = Command);
        }
    }
}

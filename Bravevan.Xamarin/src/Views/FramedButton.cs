/*
 * A Frame showing a horizontal row of a fixed-size icon and a text label, both bound to the
 * button's own properties. A tap recognizer, bound to Command and CommandParam, runs the command
 * with that parameter. All bindings use the button itself as source, so its BindingContext stays
 * free for the caller.
 */
using System.Windows.Input;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Views
{
    /// <summary>
    /// A framed row of an icon and a text; a tap executes Command with CommandParam.
    /// </summary>
    public class FramedButton : Frame
    {
        private static readonly ClassBindable<FramedButton> Bindable = new ClassBindable<FramedButton>();

        public static readonly BindableProperty TextProperty = Bindable.Property<string>(nameof(Text));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        /// <summary>
        /// This property is an ImageSource and is unrelated to the Icon effect class.
        /// </summary>
        public static readonly BindableProperty IconProperty = Bindable.Property<ImageSource>(nameof(Icon));
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }

        public static readonly BindableProperty CommandProperty = Bindable.Property<ICommand>(nameof(Command));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        /// <summary>
        /// Passed as the command parameter to the tap's Command. It stays null until set.
        /// </summary>
        public static readonly BindableProperty CommandParamProperty = Bindable.Property<object>(nameof(CommandParam));
        public object CommandParam { get => GetValue(CommandParamProperty); set => SetValue(CommandParamProperty, value); }

        public FramedButton()
        {
            // The icon is always drawn at 30 by 30, whatever the image's own size.
            var icon = new Image { WidthRequest = 30, HeightRequest = 30 };
            icon.SetBinding(Image.SourceProperty, new Binding(nameof(Icon), source: this));

            // Centres the text vertically against the taller icon.
            var label = new Label { VerticalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { icon, label } };

            var tap = new TapGestureRecognizer();
            // Command and parameter are bound separately. A tap uses whatever values both hold at
            // that moment.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding(nameof(CommandParam), source: this));
            GestureRecognizers.Add(tap);
        }
    }
}

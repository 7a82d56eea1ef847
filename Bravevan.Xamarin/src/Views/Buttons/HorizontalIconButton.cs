/*
 * Builds a shadowless Frame holding a horizontal row of an Image and a Label. Every child property
 * is bound to one of the button's own bindable properties, so setting or binding the button's
 * properties restyles its parts. The tap recognizer runs Command. ForegroundColor feeds both the
 * label's text colour and the image's Icon.Color, so icon and text share one colour.
 */
using System.Windows.Input;
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;
using Icon = Bravevan.Xamarin.Effects.Icon;

namespace Bravevan.Xamarin.Views.Buttons
{
    /// <summary>
    /// A rounded button with an icon before its text, both drawn in ForegroundColor. A tap
    /// executes Command.
    /// </summary>
    public class HorizontalIconButton : Frame
    {
        private static readonly ClassBindable<HorizontalIconButton> Bindable = new ClassBindable<HorizontalIconButton>();

        public static readonly BindableProperty IconSourceProperty = Bindable.Property<ImageSource>(nameof(IconSource));
        public ImageSource IconSource { get => (ImageSource)GetValue(IconSourceProperty); set => SetValue(IconSourceProperty, value); }

        public static readonly BindableProperty TextProperty = Bindable.Property<string>(nameof(Text));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public static readonly BindableProperty CommandProperty = Bindable.Property<ICommand>(nameof(Command));
        public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }

        public static readonly BindableProperty ForegroundColorProperty = Bindable.Property(nameof(ForegroundColor), Color.White);
        public Color ForegroundColor { get => (Color)GetValue(ForegroundColorProperty); set => SetValue(ForegroundColorProperty, value); }

        public static readonly BindableProperty IconMarginsProperty = Bindable.Property<Thickness>(nameof(IconMargins));
        public Thickness IconMargins { get => (Thickness)GetValue(IconMarginsProperty); set => SetValue(IconMarginsProperty, value); }

        public static readonly BindableProperty FontFamilyProperty = Bindable.Property<string>(nameof(FontFamily));
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }

        /// <summary>
        /// The label shows text at 14 unless a size is set.
        /// </summary>
        public static readonly BindableProperty FontSizeProperty = Bindable.Property(nameof(FontSize), 14d);
        public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

        /// <summary>
        /// Centred by default. The alignment applies within the width the label takes after the
        /// icon.
        /// </summary>
        public static readonly BindableProperty HorizontalTextAlignmentProperty = Bindable.Property(nameof(HorizontalTextAlignment), TextAlignment.Center);
        public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }

        public HorizontalIconButton()
        {
            // Turns off the Frame's own shadow, so only the background and corner drawing remain.
            HasShadow = false;

            var icon = new Image();
            // Each binding uses source: this rather than the BindingContext. A view model set as
            // context therefore leaves these links to the button's own properties intact.
            icon.SetBinding(Image.SourceProperty, new Binding(nameof(IconSource), source: this));
            icon.SetBinding(MarginProperty, new Binding(nameof(IconMargins), source: this));
            // Each value reaching Icon.Color passes its coerceValue, which adds one IconEffect to
            // the image. That effect tints the icon with ForegroundColor, White by default.
            icon.SetBinding(Icon.ColorProperty, new Binding(nameof(ForegroundColor), source: this));

            // FillAndExpand gives the label all width left after the icon, so
            // HorizontalTextAlignment places the text within that remaining space.
            var label = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.FillAndExpand };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(ForegroundColor), source: this));
            label.SetBinding(Label.FontFamilyProperty, new Binding(nameof(FontFamily), source: this));
            label.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), source: this));
            label.SetBinding(Label.HorizontalTextAlignmentProperty, new Binding(nameof(HorizontalTextAlignment), source: this));

            // With zero spacing, IconMargins alone sets the gap between icon and text.
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 0, Children = { icon, label } };

            var tap = new TapGestureRecognizer();
            // No CommandParameter is bound, so Command receives null.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            GestureRecognizers.Add(tap);
        }
    }
}

/*
 * Holds one option's text and colours as bindable properties and draws nothing itself: it derives
 * from BindableObject rather than from a view, so whatever displays the option has to read these
 * values.
 */
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;

namespace DraviRa.Views.Controls.RadioButtons
{
    /// <summary>
    /// One option of a RadioButtonGroup: its text and the colours it takes when selected or not.
    /// </summary>
    public class RadioButton : BindableObject
    {
        /// <summary>
        /// Static, so this one helper declares the properties for every RadioButton instance.
        /// </summary>
        static ClassBindable<RadioButton> Bindable = new ClassBindable<RadioButton>();

        public static readonly BindableProperty TextProperty = Bindable.Property<string>(nameof(Text));
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        /// <summary>
        /// ForegroundColor applies while the option is not selected; only the selected state has a
        /// background colour of its own here.
        /// </summary>
        public static readonly BindableProperty ForegroundColorProperty = Bindable.Property<Color>(nameof(ForegroundColor));
        public Color ForegroundColor { get => (Color)GetValue(ForegroundColorProperty); set => SetValue(ForegroundColorProperty, value); }

        public static readonly BindableProperty SelectedForegroundColorProperty = Bindable.Property<Color>(nameof(SelectedForegroundColor));
        public Color SelectedForegroundColor { get => (Color)GetValue(SelectedForegroundColorProperty); set => SetValue(SelectedForegroundColorProperty, value); }

        public static readonly BindableProperty SelectedBackgroundColorProperty = Bindable.Property<Color>(nameof(SelectedBackgroundColor));
        public Color SelectedBackgroundColor { get => (Color)GetValue(SelectedBackgroundColorProperty); set => SetValue(SelectedBackgroundColorProperty, value); }
    }
}

/*
 * A Button whose TextColor follows its own ForegroundColor property through a binding on itself.
 */
using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Views.Buttons
{
    /// <summary>
    /// A text button whose text is drawn in ForegroundColor.
    /// </summary>
    public class SimpleButton : Button
    {
        private static readonly ClassBindable<SimpleButton> Bindable = new ClassBindable<SimpleButton>();

        /// <summary>
        /// The Default value passes through to TextColor, which keeps the platform's text colour.
        /// </summary>
        public static readonly BindableProperty ForegroundColorProperty = Bindable.Property(nameof(ForegroundColor), Color.Default);
        public Color ForegroundColor { get => (Color)GetValue(ForegroundColorProperty); set => SetValue(ForegroundColorProperty, value); }

        public SimpleButton()
        {
            // Binds to this button rather than its BindingContext, so a page's view model does not
            // interfere with the binding.
            SetBinding(TextColorProperty, new Binding(nameof(ForegroundColor), source: this));
        }
    }
}

using Bravevan.Xamarin.Bindables;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Views
{
    public class TimePicker : global::Xamarin.Forms.TimePicker
    {
        private static readonly ClassBindable<TimePicker> Bindable = new ClassBindable<TimePicker>();

        /// <summary>
        /// Drops the line that the platform draws under the picker.
        /// </summary>
        public static readonly BindableProperty IsBorderlessProperty = Bindable.Property<bool>(nameof(IsBorderless));
        public bool IsBorderless { get => (bool)GetValue(IsBorderlessProperty); set => SetValue(IsBorderlessProperty, value); }
    }
}

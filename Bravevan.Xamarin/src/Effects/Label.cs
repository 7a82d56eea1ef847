using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects
{
    public static class Label
    {
        /// <summary>
        /// Justifies the label's text when it wraps and centers it when it fits on one line.
        /// </summary>
        public static readonly BindableProperty MultilinedJustifiedProperty = BindableProperty.CreateAttached(
            "MultilinedJustified", typeof(bool), typeof(Label), false,
            propertyChanged: (bindable, _, isOn) => { if ((bool)isOn) PlatformEffectRoute.AddTo(bindable, "MultilinedJustified"); });

        public static bool GetMultilinedJustified(BindableObject view) => (bool)view.GetValue(MultilinedJustifiedProperty);
    }
}

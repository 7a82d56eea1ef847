using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects.iOS
{
    public static class Shrink
    {
        /// <summary>
        /// Shrinks the view while the keyboard is shown, so the keyboard does not cover it. Only
        /// iOS does it; Android resizes the whole window instead.
        /// </summary>
        public static readonly BindableProperty WithKeyboardProperty = BindableProperty.CreateAttached(
            "WithKeyboard", typeof(bool), typeof(Shrink), false,
            propertyChanged: (bindable, _, isOn) => { if ((bool)isOn) PlatformEffectRoute.AddTo(bindable, "ShrinkWithKeyboard"); });

        public static bool GetWithKeyboard(BindableObject view) => (bool)view.GetValue(WithKeyboardProperty);
    }
}

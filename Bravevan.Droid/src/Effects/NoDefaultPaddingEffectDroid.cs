/*
 * Xamarin.Forms effect that strips a control's default padding and, for buttons, its default
 * minimum size. Nothing is restored on detach.
 */
using Android.Widget;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.NoDefaultPaddingEffectDroid), "NoDefaultPaddingEffect")]

namespace Bravevan.Droid.Effects
{
    public class NoDefaultPaddingEffectDroid : PlatformEffect
    {
        public static void Init()
        {
            // NOTE: to avoid Xamarin from trimming this class at compilation time
        }

        protected override void OnAttached()
        {
            Control?.SetPadding(0, 0, 0, 0);

            // Both the View minimums and the TextView minimums are cleared, because a Button is
            // measured to at least the larger of them.
            if (Control is Button button)
            {
                button.SetMinimumWidth(0);
                button.SetMinWidth(0);
                button.SetMinimumHeight(0);
                button.SetMinHeight(0);
            }
        }

        protected override void OnDetached()
        {
            // Nothing to do
        }
    }
}

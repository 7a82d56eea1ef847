/*
 * Xamarin.Forms effect that justifies a label across its width when it wraps onto more than one
 * line and centres it when it fits on one. It re-evaluates on every layout change of the TextView,
 * because the line count is only known after layout.
 */
using Android.Text;
using Android.Views;
using Android.Widget;
using Bravevan.Logging;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.Labels.MultilinedJustifiedEffectDroid), "MultilinedJustified")]

namespace Bravevan.Droid.Effects.Labels
{
    public class MultilinedJustifiedEffectDroid : PlatformEffect
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public static void Init()
        {
            // NOTE: to avoid Xamarin from trimming this class at compilation time
        }

        protected override void OnAttached()
        {
            if (Control is TextView textView)
            {
                // Any other control type gets no handler, and OnDetached then has nothing to
                // remove.
                textView.LayoutChange += OnLayoutChange;
            }
        }

        private void OnLayoutChange(object sender, View.LayoutChangeEventArgs e)
        {
            if (sender is TextView textView)
            {
                // A count of 0 or 1 takes the centring branch.
                if (textView.LineCount > 1)
                {
                    textView.JustificationMode = JustificationMode.InterWord;
                }
                else
                {
                    textView.Gravity = GravityFlags.Center;
                }
            }
        }

        protected override void OnDetached()
        {
            if (Control is TextView textView)
            {
                // Removing the handler stops the platform view from calling into a detached
                // effect.
                textView.LayoutChange -= OnLayoutChange;
            }
        }
    }
}

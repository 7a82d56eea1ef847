/*
 * Xamarin.Forms effect that sets an Android EditText's background tint, the line under the field,
 * to the colour set through EntryLine. It applies the colour on attach and again whenever
 * EntryLine's colour property changes. Any other control type is left untouched.
 */
using System.ComponentModel;
using Android.Content.Res;
using Android.OS;
using Android.Widget;
using Bravevan.Xamarin.Effects.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.Android.EntryLineEffectDroid), "EntryLine")]

namespace Bravevan.Droid.Effects.Android
{
    public class EntryLineEffectDroid : PlatformEffect
    {
        private ColorStateList DefaultColorStateList;

        public static void Init()
        {
            // NOTE: to avoid Xamarin from trimming this class at compilation time
        }

        private void Update()
        {
            if (Control is EditText editText)
            {
                var newColor = EntryLine.GetColor(Element);
                // ValueOf builds a single-colour list, so every view state, focused or not, gets
                // the same tint.
                editText.BackgroundTintList = ColorStateList.ValueOf(newColor.ToAndroid());
            }
        }

        protected override void OnAttached()
        {
            if (Control is EditText editText)
            {
                // TextCursorDrawable can only be set from Android Q on, so older versions skip
                // this step.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
                {
                    editText.TextCursorDrawable = null;
                }

                // The existing tint is saved before Update replaces it.
                DefaultColorStateList = editText.BackgroundTintList;
                Update();
            }
        }

        protected override void OnDetached()
        {
            // Nothing to do...
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            if (args.PropertyName == EntryLine.ColorProperty.PropertyName)
            {
                Update();
            }
        }
    }
}

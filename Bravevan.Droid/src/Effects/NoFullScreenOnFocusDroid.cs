/*
 * Xamarin.Forms effect that keeps the soft keyboard from switching an entry into full-screen
 * extracted editing. It finds the EditText directly or inside a Material text input layout, sets
 * the NoExtractUi flag on it, and throws for any other control.
 */
using System;
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Material.Android;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.NoFullScreenOnFocusDroid), "NoFullScreenOnFocus")]

namespace Bravevan.Droid.Effects
{
    public class NoFullScreenOnFocusDroid : PlatformEffect
    {
        private bool _isAttached;

        public static void Init()
        {
            // NOTE: to avoid Xamarin from trimming this class at compilation time
        }

        protected override void OnAttached()
        {
            if (!_isAttached)
            {
                EditText editView = null;
                if (Control is MaterialFormsTextInputLayout materialView)
                {
                    editView = materialView.EditText;
                }
                else if (Control is EditText editText)
                {
                    editView = editText;
                }

                if (editView != null)
                {
                    var view = editView;
                    // NoExtractUi is a flag, cast to ImeAction only because the property is typed
                    // that way. The assignment replaces all of ImeOptions, so an action such as
                    // Done or Next set earlier is lost.
                    view.ImeOptions = (ImeAction)ImeFlags.NoExtractUi;
                    return;
                }

                throw new Exception("Could not attach NoFullScreenOnFocusDroid effect! View is not a EditText");
            }
        }

        protected override void OnDetached()
        {
            if (_isAttached)
            {
                _isAttached = false;
            }
        }
    }
}

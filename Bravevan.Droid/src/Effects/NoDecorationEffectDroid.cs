/*
 * Clears the background drawable of a picker's text field when the effect attaches, and throws if
 * the view is not a PickerEditText.
 */
using System;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.NoDecorationEffectDroid), "NoDecorationEffect")]

namespace Bravevan.Droid.Effects
{
    /// <summary>
    /// Removes the background drawable of a picker's text field.
    /// </summary>
    public class NoDecorationEffectDroid : PlatformEffect
    {
        private bool _isAttached;
        private PickerEditText _view;

        public static void Init()
        {
        }

        protected override void OnAttached()
        {
            // A repeated attach does nothing while the effect is already attached.
            if (!_isAttached)
            {
                if ((Control ?? Container) is PickerEditText pickerEditText)
                {
                    _view = pickerEditText;
                    _isAttached = _view != null;
                    // The background is cleared only here; OnElementPropertyChanged is not
                    // overridden, so later property changes never reapply it.
                    UpdateImage();
                    return;
                }

                throw new Exception("Could not attach IconEffectDroid effect! View is not a PickerEditText");
            }
        }

        protected override void OnDetached()
        {
            if (_isAttached)
            {
                // Detaching only drops the reference; the removed background is not restored.
                _view = null;
                _isAttached = false;
            }
        }

        private void UpdateImage()
        {
            // Acts only while attached, because _view is null after detach.
            if (_isAttached)
            {
                _view.Background = null;
            }
        }
    }
}

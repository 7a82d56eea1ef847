/*
 * Xamarin.Forms effect that turns off keyboard suggestions and autofill for an entry. On attach it
 * finds the EditText, either the control itself or the one inside a Material text input layout,
 * and throws if neither matches. It then sets the input type and autofill flag, and does so again
 * when the element's suggestion type changes.
 */
using System;
using Android.Text;
using Android.Views;
using Android.Widget;
using Bravevan.Xamarin.Effects;
using Xamarin.Forms.Material.Android;
using Xamarin.Forms.Platform.Android;

[assembly: global::Xamarin.Forms.ExportEffect(typeof(Bravevan.Droid.Effects.EntrySuggestionDroid), "EntrySuggestion")]

namespace Bravevan.Droid.Effects
{
    public class EntrySuggestionDroid : PlatformEffect
    {
        /// <summary>
        /// Guards OnAttached against running twice. OnDetached resets it along with the cached
        /// view.
        /// </summary>
        private bool _isAttached;
        private EditText _view;

        public static void Init()
        {
        }

        protected override void OnAttached()
        {
            if (!_isAttached)
            {
                // Container is used only when Control is null.
                var control = Control ?? Container;
                if (control is EditText editText)
                {
                    _view = editText;
                    _isAttached = _view != null;
                    UpdateEditText();
                    return;
                }

                // Material-styled entries wrap their EditText in this layout, so the inner field
                // is used instead.
                if (control is MaterialFormsTextInputLayout semicontainer)
                {
                    _view = semicontainer.EditText;
                    _isAttached = _view != null;
                    UpdateEditText();
                    return;
                }

                throw new Exception("Could not attach EntrySuggestionDroid effect!");
            }
        }

        protected override void OnDetached()
        {
            if (_isAttached)
            {
                _view = null;
                _isAttached = false;
            }
        }

        protected override void OnElementPropertyChanged(
            System.ComponentModel.PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);

            if (args?.PropertyName == EntrySuggestion.SuggestionTypeProperty.PropertyName)
            {
                UpdateEditText();
            }
        }

        private void UpdateEditText()
        {
            // An unset type counts as None. Every type takes the default branch below.
            var suggestionType = EntrySuggestion.GetSuggestionType(Element) ?? SuggestionTypes.None;
            switch (suggestionType)
            {
                default:
                    // This replaces the whole InputType rather than adding flags, so any class or
                    // variation set earlier by the renderer is overwritten.
                    _view.InputType = InputTypes.TextVariationNormal | InputTypes.TextFlagNoSuggestions;
                    break;
            }

            // The field is excluded from autofill whatever the suggestion type.
            _view.ImportantForAutofill = ImportantForAutofill.No;
        }
    }
}

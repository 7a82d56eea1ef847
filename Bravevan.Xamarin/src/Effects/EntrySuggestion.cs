/*
 * Attached, nullable keyboard suggestion type for an entry. Changing it adds the
 * Bravevan.EntrySuggestion platform route once, and that effect reads the value through
 * GetSuggestionType.
 */
using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects
{
    /// <summary>
    /// The keyboard suggestions an entry offers.
    /// </summary>
    public static class EntrySuggestion
    {
        public static readonly BindableProperty SuggestionTypeProperty = BindableProperty.CreateAttached(
            "SuggestionType", typeof(SuggestionTypes?), typeof(EntrySuggestion), null,
            propertyChanged: (bindable, _, __) => PlatformEffectRoute.AddTo(bindable, nameof(EntrySuggestion)));

        public static SuggestionTypes? GetSuggestionType(BindableObject view) => (SuggestionTypes?)view.GetValue(SuggestionTypeProperty);
    }

    /// <summary>
    /// Setting None changes the value away from the null default, so it adds the route.
    /// </summary>
    public enum SuggestionTypes
    {
        None
    }
}

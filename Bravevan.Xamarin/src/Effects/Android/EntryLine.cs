/*
 * Attached underline colour for an entry. Changing it adds the Bravevan.EntryLine platform route
 * once, and that effect reads the colour back through GetColor.
 */
using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects.Android
{
    /// <summary>
    /// The colour of the line under an entry.
    /// </summary>
    public static class EntryLine
    {
        /// <summary>
        /// A change back to Default still adds the route. Only the first set that leaves the
        /// default value unchanged does not.
        /// </summary>
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached(
            "Color", typeof(Color), typeof(EntryLine), Color.Default,
            propertyChanged: (bindable, _, __) => PlatformEffectRoute.AddTo(bindable, nameof(EntryLine)));

        public static Color GetColor(BindableObject view) => (Color)view.GetValue(ColorProperty);
    }
}

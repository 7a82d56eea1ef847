using System.Linq;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects
{
    /// <summary>
    /// Routes to the platform effect exported as "Bravevan.{effectName}". The attached properties
    /// of this library add their route to an element when they are set on it.
    /// </summary>
    internal class PlatformEffectRoute : RoutingEffect
    {
        internal const string GroupName = "Bravevan";

        private string EffectName { get; }

        internal PlatformEffectRoute(string effectName) : base($"{GroupName}.{effectName}")
        {
            EffectName = effectName;
        }

        /// <summary>
        /// Adds the route once, however often the property is set.
        /// </summary>
        internal static void AddTo(BindableObject bindable, string effectName)
        {
            var effects = (bindable as Element)?.Effects;
            if (effects != null && !effects.OfType<PlatformEffectRoute>().Any(effect => effect.EffectName == effectName))
                effects.Add(new PlatformEffectRoute(effectName));
        }
    }
}

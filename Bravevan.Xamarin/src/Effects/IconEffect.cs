using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects
{
    /// <summary>
    /// Tints an image with its Icon.Color.
    /// </summary>
    public class IconEffect : RoutingEffect
    {
        public IconEffect() : base($"{PlatformEffectRoute.GroupName}.{nameof(IconEffect)}")
        {
        }
    }
}

using System.Linq;
using Xamarin.Forms;

namespace Bravevan.Xamarin.Effects
{
    /// <summary>
    /// The tint of an image. Setting it, to White as well as the default, adds an IconEffect unless the image has one
    /// already.
    /// </summary>
    public static class Icon
    {
        public static readonly BindableProperty ColorProperty = BindableProperty.CreateAttached(
            "Color", typeof(Color), typeof(Icon), Color.White, coerceValue: (bindable, value) => { AddIconEffect(bindable); return value; });

        public static Color GetColor(BindableObject view) => (Color)view.GetValue(ColorProperty);

        public static void SetColor(BindableObject view, Color color) => view.SetValue(ColorProperty, color);

        private static void AddIconEffect(BindableObject bindable)
        {
            var effects = (bindable as Element)?.Effects;
            if (effects != null && !effects.OfType<IconEffect>().Any())
                effects.Add(new IconEffect());
        }
    }
}

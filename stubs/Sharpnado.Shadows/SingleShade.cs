// Stand-in for Sharpnado.Shadows (SingleShade): the XAML markup extension that gives one shade as a list of shades.
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Sharpnado.Shades
{
    public class SingleShade : IMarkupExtension<IEnumerable<Shade>>
    {
        public Point Offset { get; set; }

        public double BlurRadius { get; set; }

        public double Opacity { get; set; }

        public Color Color { get; set; }

        public IEnumerable<Shade> ProvideValue(IServiceProvider serviceProvider)
            => new[] { new Shade { Offset = Offset, BlurRadius = BlurRadius, Opacity = Opacity, Color = Color } };

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}

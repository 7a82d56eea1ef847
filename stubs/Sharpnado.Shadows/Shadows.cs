// Stand-in for Sharpnado.Shadows (Shadows): a view that holds its content and the shades a renderer would draw round it.
using System.Collections.Generic;
using Xamarin.Forms;

namespace Sharpnado.Shades
{
    public class Shadows : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius),
            typeof(int), typeof(Shadows), 0);

        public static readonly BindableProperty ShadesProperty = BindableProperty.Create(nameof(Shades),
            typeof(IEnumerable<Shade>), typeof(Shadows));

        public int CornerRadius
        {
            get => (int)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public IEnumerable<Shade> Shades
        {
            get => (IEnumerable<Shade>)GetValue(ShadesProperty);
            set => SetValue(ShadesProperty, value);
        }
    }
}

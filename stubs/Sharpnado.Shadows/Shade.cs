// Stand-in for Sharpnado.Shadows (Shade): one shadow, its offset, blur, opacity and colour.
using Xamarin.Forms;

namespace Sharpnado.Shades
{
    public class Shade
    {
        public Point Offset { get; set; }

        public double BlurRadius { get; set; }

        public double Opacity { get; set; }

        public Color Color { get; set; }
    }
}

// Stand-in for Mono.Android's Android.Graphics: colours, colour filters and drawables.
namespace Android.Graphics
{
    public struct Color
    {
        private readonly int Argb;

        public Color(int argb) => Argb = argb;

        public Color(byte r, byte g, byte b, byte a) => Argb = (a << 24) | (r << 16) | (g << 8) | b;

        public byte A => (byte)(Argb >> 24);

        public byte R => (byte)(Argb >> 16);

        public byte G => (byte)(Argb >> 8);

        public byte B => (byte)Argb;

        public int ToArgb() => Argb;

        public static implicit operator int(Color color) => color.Argb;
    }

    public class ColorFilter : Java.Lang.Object
    {
    }

    /// <summary>
    /// Multiplies each colour channel by mul's and adds add's, clamped to 255; alpha is left as it is.
    /// </summary>
    public class LightingColorFilter : ColorFilter
    {
        public LightingColorFilter(int mul, int add)
        {
            ColorMultiply = mul;
            ColorAdd = add;
        }

        public int ColorMultiply { get; }

        public int ColorAdd { get; }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

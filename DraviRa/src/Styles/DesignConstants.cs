/*
 * Holds the brand palette as hex colors, plus button sizes picked by device idiom once, when the
 * class initializes.
 */
using Xamarin.Forms;

namespace DraviRa.Styles
{
    public static class DesignConstants
    {
        public static Color SelbeVanBlue { get; } = Color.FromHex("#283778");
        public static Color SelbeVanGreen { get; } = Color.FromHex("#278090");
        public static Color SelbeVanDarkGreen { get; } = Color.FromHex("#0D962B");
        public static Color Warning { get; } = Color.FromHex("#FFBC4E");
        public static Color Error { get; } = Color.FromHex("#FF5757");
        public static Color ErrorDark { get; } = Color.FromHex("#A90F0F");

        /// <summary>
        /// Phones get height 48 with radius 24, other idioms 64 with 32, so the radius is always
        /// half the height.
        /// </summary>
        public static int ButtonsHeight = Device.Idiom == TargetIdiom.Phone ? 48 : 64;
        public static int ButtonsCornerRadius = Device.Idiom == TargetIdiom.Phone ? 24 : 32;
        /// <summary>
        /// Copied from the int at initialization, which works because initializers run in order;
        /// later assignments to ButtonsCornerRadius do not update it.
        /// </summary>
        public static double ButtonsCornerRadiusDouble = ButtonsCornerRadius;
    }
}

/*
 * Maps each interface role (text, buttons, radio options, flyout menu, info, warning, danger and
 * frames) to a color, taking brand colors from DesignConstants and the rest from Xamarin.Forms
 * named colors. Every static value is a get-only property set once when the class is first used,
 * so none can be reassigned at run time.
 */
using Xamarin.Forms;

namespace DraviRa.Styles
{
    public static class DefaultAppColors
    {
        public static Color LightText { get; } = Color.White;
        /// <summary>
        /// Dark text shares SelbeVanBlue with the flyout icon, info background, warning foreground
        /// and frame primary icons, so all of them change together if that constant changes.
        /// </summary>
        public static Color DarkText { get; } = DesignConstants.SelbeVanBlue;
        
        public static Color PrimaryButtonBackground { get; } = DesignConstants.SelbeVanGreen;
        public static Color PrimaryButtonForeground { get; } = Color.White;
        /// <summary>
        /// Secondary buttons have a transparent fill with white text and a white border, so
        /// whatever lies behind them shows through.
        /// </summary>
        public static Color SecondaryButtonBackground { get; } = Color.Transparent;
        public static Color SecondaryButtonForeground { get; } = Color.White;
        public static Color SecondaryButtonBorderColor { get; } = Color.White;

        /// <summary>
        /// Unlike the static members around it, these properties belong to an instance, so a caller
        /// must create an object to read them; they hold the same values as the three static
        /// PrimaryRadioOption properties below.
        /// </summary>
        public class PrimaryRadioButtonColors
        {
            public Color SelectedBackground { get; } = DesignConstants.SelbeVanGreen;
            public Color SelectedForeground { get; } = Color.White;
            public Color Foreground { get; } = DesignConstants.SelbeVanGreen;
        }

        public static Color PrimaryRadioOptionSelectedBackground { get; } = DesignConstants.SelbeVanGreen;
        public static Color PrimaryRadioOptionSelectedForeground { get; } = Color.White;
        public static Color PrimaryRadioOptionForeground { get; } = DesignConstants.SelbeVanGreen;
        
        /// <summary>
        /// Same instance-only pattern as the primary set, using SelbeVanBlue where that set uses
        /// SelbeVanGreen.
        /// </summary>
        public class SecondaryRadioButtonColors
        {
            public Color SelectedBackground { get; } = DesignConstants.SelbeVanBlue;
            public Color SelectedForeground { get; } = Color.White;
            public Color Foreground { get; } = DesignConstants.SelbeVanBlue;
        }
        
        public static Color SecondaryRadioOptionSelectedBackground { get; } = DesignConstants.SelbeVanBlue;
        public static Color SecondaryRadioOptionSelectedForeground { get; } = Color.White;
        public static Color SecondaryRadioOptionForeground { get; } = DesignConstants.SelbeVanBlue;
        
        public static Color FlyoutMenuBackground { get; } = Color.White;
        public static Color FlyoutMenuIconColor { get; } = DesignConstants.SelbeVanBlue;
        
        public static Color InfoBackground { get; } = DesignConstants.SelbeVanBlue;
        public static Color InfoForeground { get; } = Color.White;
        
        public static Color WarningBackground { get; } = DesignConstants.Warning;
        /// <summary>
        /// Warning is the only status role with blue text instead of white.
        /// </summary>
        public static Color WarningForeground { get; } = DesignConstants.SelbeVanBlue;
        
        public static Color DangerBackground { get; } = DesignConstants.Error;
        public static Color DangerForeground { get; } = Color.White;
        public static Color FrameBackground { get; } = Color.White;
        public static Color FramePrimaryIconForeground { get; } = DesignConstants.SelbeVanBlue;
        public static Color FrameSecondaryIconForeground { get; } = DesignConstants.SelbeVanGreen;
    }
}

using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when a wearable has too low battery.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class CannotStartSessionIfWearableBatteryIsTooLowUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="CannotStartSessionIfWearableBatteryIsTooLowUiError"/> class.
        ///</summary>
        public CannotStartSessionIfWearableBatteryIsTooLowUiError(int minimumBatteryLevel) : base(
            string.Format(
                Content.CannotStartSessionIfWearableBatteryIsTooLowUiErrorMessage,
                minimumBatteryLevel),
            MessageIcons.Warning)
        {
        }
    }
}

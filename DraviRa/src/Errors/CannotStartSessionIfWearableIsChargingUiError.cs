using Bravevan.Xamarin.Entities.UiMessages;
using DraviRa.Errors.i18n;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when a wearable is charging.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class CannotStartSessionIfWearableIsChargingUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="CannotStartSessionIfWearableIsChargingUiError"/> class.
        ///</summary>
        public CannotStartSessionIfWearableIsChargingUiError() : base(
            Content.CannotStartSessionIfWearableIsChargingUiErrorMessage,
            MessageIcons.Warning)
        {
        }
    }
}

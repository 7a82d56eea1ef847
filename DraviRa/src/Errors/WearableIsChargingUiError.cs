using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when a wearable is charging.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class WearableIsChargingUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="WearableIsChargingUiError"/> class.
        ///</summary>
        public WearableIsChargingUiError() : base(
            Content.WearableIsChargingErrorMessage, 
            MessageIcons.Warning)
        {
        }
    }
}

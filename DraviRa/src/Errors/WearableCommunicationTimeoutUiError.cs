using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when the wearable communication has timed out.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class WearableCommunicationTimeoutUiError : AppUiError
    {
        /// <summary>
        /// Represents an instance of <see cref="WearableCommunicationTimeoutUiError"/> class.
        /// </summary>
        public WearableCommunicationTimeoutUiError() : base(
            Content.WearableTimeoutUiErrorMessage, 
            MessageIcons.Warning)
        {
        }
    }
}

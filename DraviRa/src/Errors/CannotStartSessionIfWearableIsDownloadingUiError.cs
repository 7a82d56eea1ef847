using Bravevan.Xamarin.Entities.UiMessages;
using DraviRa.Errors.i18n;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when a wearable is downloading data.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class CannotStartSessionIfWearableIsDownloadingUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="CannotStartSessionIfWearableIsDownloadingUiError"/> class.
        ///</summary>
        public CannotStartSessionIfWearableIsDownloadingUiError() : base(
            Content.CannotStartSessionIfWearableIsDownloadingUiErrorMessage,
            MessageIcons.Warning)
        {
        }
    }
}

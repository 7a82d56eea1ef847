using Bravevan.Xamarin.Entities.UiMessages;
using DraviRa.Errors.i18n;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for when a wearable is not connected.
    /// <para>
    /// (Level = Warning)</para>
    /// </summary>
    public class CannotStartSessionIfWearableIsNotConnectedUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="CannotStartSessionIfWearableIsNotConnectedUiError"/> class.
        ///</summary>
        public CannotStartSessionIfWearableIsNotConnectedUiError() : base(
            Content.CannotStartSessionIfWearableIsNotConnectedUiErrorMessage,
            MessageIcons.Warning)
        {
        }
    }
}

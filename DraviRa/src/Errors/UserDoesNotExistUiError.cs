using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for trying to login with an invalid credential.
    /// </summary>
    public class UserDoesNotExistUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="UserDoesNotExistUiError"/> class.
        ///</summary>
        public UserDoesNotExistUiError() : base(
            Content.UserDoesNotExistErrorMessage,
            MessageIcons.None)
        {
        }
    }
}

using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;
using System;

namespace DraviRa.Errors
{
    /// <summary>
    /// Represents an <see cref="AppUiError"/> for failing to reach the server.
    /// <para>
    /// (Level = Info)</para>
    /// </summary>
    public class CouldNotReachServerUiError : AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="CouldNotReachServerUiError"/> class.
        ///</summary>
        public CouldNotReachServerUiError() : this(null) { }

        /// <summary>
        /// Represents an instance of <see cref="CouldNotReachServerUiError"/> class.
        /// </summary>
        /// <param name="innerError">The original exception.</param>
        public CouldNotReachServerUiError(Exception innerError) : base(
            Content.CouldNotReachServerErrorMessage,
            MessageIcons.Info,
            innerError)
        {
        }
    }
}

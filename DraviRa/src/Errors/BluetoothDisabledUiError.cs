using DraviRa.Errors.i18n;
using Bravevan.Xamarin.Entities.UiMessages;
using System;

namespace DraviRa.Errors
{
    ///<summary>
    /// Represents an <see cref="AppUiError"/> for when bluetooth is disabled.
    ///</summary>
    public class BluetoothDisabledUiError: AppUiError
    {
        ///<summary>
        /// Represents an instance of <see cref="BluetoothDisabledUiError"/> class.
        ///</summary>
        public BluetoothDisabledUiError() : this(null) { }

        ///<summary>
        /// Represents an instance of <see cref="BluetoothDisabledUiError"/> class.
        /// <para>
        /// (Level = Error).</para>
        ///</summary>
        public BluetoothDisabledUiError(Exception innerException) : base(Content.BluetoothDisabledErrorMessage, MessageIcons.Error, innerException) { }
    }
}

/*
 * Error naming the missing Bluetooth permission code, which is placed in quotes inside its
 * message.
 */
using Bravevan.Types;

namespace Bravevan.Bluetooth.Errors
{
    public class BluetoothPermissionError : BaseError
    {
        public BluetoothPermissionError(string missingPermissionCode) :
            base($"App is missing the '{missingPermissionCode}' for bluetooth!")
        {
        }
    }
}

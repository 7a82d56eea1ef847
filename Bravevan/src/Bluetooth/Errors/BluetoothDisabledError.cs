/*
 * Error for Bluetooth being switched off, carrying a fixed message.
 */
using Bravevan.Types;

namespace Bravevan.Bluetooth.Errors
{
    public class BluetoothDisabledError : BaseError
    {
        public BluetoothDisabledError() : base("Bluetooth is not enabled!")
        {
        }
    }
}

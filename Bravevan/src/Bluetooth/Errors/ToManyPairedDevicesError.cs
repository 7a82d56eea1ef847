/*
 * Error for exceeding the device limit; the constant 7 is also written into its message.
 */
using Bravevan.Types;

namespace Bravevan.Bluetooth.Errors
{
    public class ToManyPairedDevicesError : BaseError
    {
        public const int MaxNumberPairedDevicesAllowed = 7;

        public ToManyPairedDevicesError() :
            base($"Maximum number ({MaxNumberPairedDevicesAllowed}) of connected devices reached!")
        {
        }
    }
}

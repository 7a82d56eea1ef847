/*
 * Error for a dropped Bluetooth connection, keeping the device and putting its MAC address in the
 * message, optionally wrapping the causing exception.
 */
using System;
using Bravevan.Types;

namespace Bravevan.Bluetooth.Errors
{
    public class ConnectionInterruptedError : BaseError
    {
        public IBluetoothDevice Device { get; }

        public ConnectionInterruptedError(IBluetoothDevice device) :
            base($"Bluetooth device connection interrupted {device?.MacAddress}!")
        {
            Device = device;
        }

        public ConnectionInterruptedError(Exception innerException, IBluetoothDevice device) :
            base($"Bluetooth device connection interrupted {device?.MacAddress}!", innerException)
        {
            Device = device;
        }
    }
}

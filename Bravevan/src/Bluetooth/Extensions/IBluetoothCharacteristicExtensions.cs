/*
 * Guards a characteristic's capabilities, throwing BaseError when a requested one is missing.
 */
using Bravevan.Bluetooth;
using Bravevan.Types;

namespace Bravevan.Bluetooth.Extensions
{
    public static class IBluetoothCharacteristicExtensions
    {
        public static void ThrowIfNot(this IBluetoothCharacteristic characteristic, string name, bool notifying = false, bool writable = false, bool readable = false, bool indicating = false)
        {
            // Checks run in the order notifying, writable, readable, indicating, and only the
            // first failure throws; with no flags set nothing is checked. For example, name
            // "Control" with writable true on a non-writable characteristic gives "Control
            // characteristic should be writable!".
            if (notifying && !characteristic.IsNotifying) throw new BaseError($"{name} characteristic should be notifying!");

            if (writable && !characteristic.IsWritable) throw new BaseError($"{name} characteristic should be writable!");

            if (readable && !characteristic.IsReadable) throw new BaseError($"{name} characteristic should be readable!");

            if (indicating && !characteristic.IsIndicating) throw new BaseError($"{name} characteristic should be indicating!");
        }
    }
}

/*
 * Base for rules matching a Bluetooth device by MAC address and advertisement data. A connected
 * device is checked by forwarding both, and Any accepts all devices.
 */
namespace Bravevan.Bluetooth.DeviceIdentifiers
{
    public abstract class IDeviceIdentifier
    {
        public abstract bool Matches(string macAddress, AdvertisementData deviceAdvertisementData);

        public bool Matches(IBluetoothDevice connectedDevice)
        {
            return Matches(connectedDevice.MacAddress, connectedDevice.AdvertisementData);
        }

        public static readonly IDeviceIdentifier Any = new AnyDeviceIdentifier();
    }
}

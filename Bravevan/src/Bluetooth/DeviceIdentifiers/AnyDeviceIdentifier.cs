/*
 * Identifier that accepts every device, whatever its address or advertisement.
 */
namespace Bravevan.Bluetooth.DeviceIdentifiers
{
    internal class AnyDeviceIdentifier : IDeviceIdentifier
    {
        public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
        {
            return true;
        }
    }
}

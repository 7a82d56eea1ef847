/*
 * Matches devices whose advertisement data reports the manufacturer ID given at construction; the
 * MAC address is ignored.
 */
namespace Bravevan.Bluetooth.DeviceIdentifiers
{
    public class ManufacturerIdentifier : IDeviceIdentifier
    {
        public int ManufacturerId { get; }

        public ManufacturerIdentifier(int manufacturerId)
        {
            ManufacturerId = manufacturerId;
        }

        public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
        {
            return deviceAdvertisementData.ManufacturerId == ManufacturerId;
        }
    }
}

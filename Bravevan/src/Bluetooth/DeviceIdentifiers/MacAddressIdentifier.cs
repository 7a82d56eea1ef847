/*
 * Matches only the device whose MAC address equals the stored one.
 */
namespace Bravevan.Bluetooth.DeviceIdentifiers
{
    public class MacAddressIdentifier : IDeviceIdentifier
    {
        public string MacAddress { get; }

        public MacAddressIdentifier(string macAddress)
        {
            MacAddress = macAddress;
        }

        public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
        {
            // String equality here is ordinal and case-sensitive, so "AA:BB" does not match
            // "aa:bb".
            return this.MacAddress == macAddress;
        }
    }
}

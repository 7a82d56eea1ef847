/*
 * Matches a device only when every wrapped identifier matches it.
 */
using System.Linq;
using Bravevan.Bluetooth;

namespace Bravevan.Bluetooth.DeviceIdentifiers
{
    public class CombinedIdentifiers : IDeviceIdentifier
    {
        public IDeviceIdentifier[] Identifiers { get; }

        public CombinedIdentifiers(params IDeviceIdentifier[] identifiers)
        {
            Identifiers = identifiers;
        }

        public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
        {
            // All stops at the first identifier that fails, and an empty list matches every
            // device.
            return Identifiers.All(identifier => identifier.Matches(macAddress, deviceAdvertisementData));
        }
    }
}

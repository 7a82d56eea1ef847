/*
 * Bluetooth module that requires MobileDeviceSensorsModule, for geolocation permissions, before
 * BaseModule verification passes.
 */
using Bravevan.DependencyInjection;
using Bravevan.MobileDeviceSensors;

namespace Bravevan.Bluetooth
{
    public class BluetoothModule : BaseModule
    {
        public BluetoothModule()
        {
            this.DependsOn<MobileDeviceSensorsModule>("Geolocation permissions");
        }
    }
}

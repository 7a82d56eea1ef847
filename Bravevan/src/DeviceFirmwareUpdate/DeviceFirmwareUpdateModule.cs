/*
 * Firmware-update module that requires CoreModule for logging and BluetoothModule for Bluetooth
 * before verification passes.
 */
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;

namespace Bravevan.DeviceFirmwareUpdate
{
    public class DeviceFirmwareUpdateModule : BaseModule
    {
        public DeviceFirmwareUpdateModule()
        {
            this.DependsOn<CoreModule>("logging");
            this.DependsOn<BluetoothModule>("bluetooth");
        }
    }
}

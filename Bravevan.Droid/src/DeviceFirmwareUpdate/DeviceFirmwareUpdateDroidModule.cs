/*
 * Wires firmware updating into the container. After declaring its logging and Bluetooth module
 * dependencies, it binds FirmwareUpdater to DroidFirmwareUpdater as a singleton. As a result, the
 * updater's constructor, which registers the DFU log listener, runs once per container.
 */
using Bravevan.DependencyInjection;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.Droid.Bluetooth;
using Bravevan.Droid.DeviceFirmwareUpdate;

namespace Bravevan.Droid.DeviceFirmwareUpdate
{
    public class DeviceFirmwareUpdateDroidModule : BaseModule
    {
        public DeviceFirmwareUpdateDroidModule()
        {
            DependsOn<BravevanDroidModule>("logging");
            DependsOn<BluetoothDroidModule>("bluetooth");
        }

        public override void Load()
        {
            Bind<FirmwareUpdater>()
               .To<DroidFirmwareUpdater>()
               .InSingletonScope();
        }
    }
}

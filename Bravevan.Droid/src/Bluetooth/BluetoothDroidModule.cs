/*
 * Registers the Android Bluetooth manager with the dependency container. The module keeps the
 * activity it is given and declares its two module dependencies, and Load binds IBluetoothManager
 * to a DroidBluetoothManager built around that activity.
 */
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Bluetooth.Managers;
using Bravevan.MobileDeviceSensors;

namespace Bravevan.Droid.Bluetooth
{
    public class BluetoothDroidModule : BaseModule
    {
        public BravevanBaseActivity MainActivity { get; }

        public BluetoothDroidModule(BravevanBaseActivity mainActivity)
        {
            MainActivity = mainActivity;
            
            DependsOn<BluetoothModule>("Portable module");
            DependsOn<MobileDeviceSensorsModule>("Geolocation permissions");
        }

        public override void Load()
        {
            base.Load();
            
            // ToConstant hands the one manager created during Load to every consumer of
            // IBluetoothManager.
            Bind<IBluetoothManager>()
               .ToConstant(new DroidBluetoothManager(MainActivity));
        }
    }
}

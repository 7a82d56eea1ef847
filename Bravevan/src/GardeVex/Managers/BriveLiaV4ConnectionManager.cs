/*
 * Connects a V4 wearable over Bluetooth and waits for the required characteristics, using a larger
 * set in debug mode. After the connection completes, it hands the device's characteristics to the
 * wearable so it can set up its services.
 */
using Bravevan.Bluetooth;
using Bravevan.DependencyInjection;
using Bravevan.GardeVex.Entities.V4;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Managers
{
    internal class BriveLiaV4ConnectionManager : IBriveLiaV4ConnectionManager
    {
        /// <summary>
        /// The Bluetooth manager is looked up through Injector on every access instead of being
        /// stored.
        /// </summary>
        private IBluetoothManager BluetoothManager => Injector.Get<IBluetoothManager>();

        public async Task Connect(BriveLiaV4 wearable, bool inDebugMode, CancellationToken ct)
        {
            var characteristicsToWaitFor = inDebugMode ? V4Constants.RequiredCharacteristicsForDebug : V4Constants.RequiredCharacteristics;
            await BluetoothManager.Connect(wearable.BluetoothDevice, characteristicsToWaitFor, ct);
            // This runs only after the awaited connect has finished. The characteristics are
            // copied into an array at that moment.
            wearable.InitializeServicesAfterConnection(wearable.BluetoothDevice.Characteristics.ToArray());
        }
    }
}

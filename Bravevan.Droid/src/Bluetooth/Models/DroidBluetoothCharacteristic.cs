/*
 * Wraps an Android GATT characteristic for the shared characteristic interface. The capability
 * flags come from the Android property bits. Reads and writes go through DroidBluetoothIOManager,
 * using the peripheral and the callback adapter. Value changes from the adapter are filtered by
 * UUID and raised as OnNotify while notifications are on.
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Droid.Bluetooth.Callbacks;
using Bravevan.Droid.Bluetooth.Managers;

namespace Bravevan.Droid.Bluetooth.Models
{
    public class DroidBluetoothCharacteristic : IBluetoothCharacteristic
    {
        private BluetoothGatt _droidPeripheral { get; }
        private BluetoothGattCharacteristic _droidCharacteristic { get; }
        private BravevanGattCallback _gattCallbacksAdapter { get; }

        internal DroidBluetoothCharacteristic(
            BluetoothGatt droidPeripheral,
            BluetoothGattService droidService,
            BluetoothGattCharacteristic droidCharacteristic,
            BravevanGattCallback peripheralCallbacksAdapter
        ) : base(droidCharacteristic.Uuid.ToString(), droidService.Uuid.ToString(),
                            (droidCharacteristic.Properties & GattProperty.Read) != 0,
                            (droidCharacteristic.Properties & GattProperty.Write) != 0,
                            (droidCharacteristic.Properties & GattProperty.Notify) != 0,
                            (droidCharacteristic.Properties & GattProperty.Indicate) != 0)
        {
            _droidPeripheral = droidPeripheral;
            _droidCharacteristic = droidCharacteristic;
            _gattCallbacksAdapter = peripheralCallbacksAdapter;

            // The adapter raises value changes without regard to which characteristic they belong
            // to, so each instance checks the UUID before acting.
            peripheralCallbacksAdapter.OnCharacteristicValueChanged += (BluetoothGattCharacteristic updatedCharacteristic) =>
            {
                if (updatedCharacteristic.Uuid == _droidCharacteristic.Uuid)
                {
                    var bytes = updatedCharacteristic.GetValue();
                    // Updates that arrive while IsNotifying is false are dropped without raising
                    // any event.
                    switch (IsNotifying)
                    {
                        case true:
                            OnNotify?.Invoke(bytes);
                            break;
                    }
                }
            };
        }

        public override Task<byte[]> Read()
        {
            // This check throws before any GATT traffic, so a non-readable characteristic never
            // reaches the IO manager.
            if (!IsReadable)
            {
                throw new System.Exception($"Cannot read characteristic {UUID} It is not marked as readable!");
            }

            return DroidBluetoothIOManager.Read(_droidPeripheral, _gattCallbacksAdapter, _droidCharacteristic);
        }

        public override async Task Write(byte[] data)
        {
            if (!IsWritable)
            {
                throw new System.Exception($"Cannot write on characteristic {UUID} It is not marked as writable!");
            }

            await DroidBluetoothIOManager.Write(_droidPeripheral, _gattCallbacksAdapter, _droidCharacteristic, data);
        }

        /// <summary>
        /// CurrentValue returns the value cached on the Android object from the last read or
        /// notification; it does not start a read.
        /// </summary>
        public override byte[] CurrentValue => _droidCharacteristic.GetValue();

        public override event System.Action<byte[]> OnNotify;
        public override event System.Action<byte[]> OnIndication;
    }
}

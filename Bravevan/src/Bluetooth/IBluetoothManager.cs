/*
 * Abstract Bluetooth manager contract covering adapter on/off state, scanning as an observable
 * stream with lost-device events, connecting with required characteristics, and disconnecting.
 */
using Bravevan.Bluetooth.DeviceIdentifiers;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Bluetooth
{
	public abstract class IBluetoothManager
	{
		public abstract bool DeviceBluetoothIsEnabled { get; }
		public abstract event Action<bool> OnBluetoothServiceStateChanged;

        public static readonly TimeSpan CharacteristicsDiscoveryTimeout = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Unlike the fixed 20-second discovery timeout, this 5-second default is static and
        /// settable, so a change applies to every manager.
        /// </summary>
        public static TimeSpan ScanLostTimeout { get; set; } = TimeSpan.FromSeconds(5);

        public abstract event Action<IBluetoothDevice> OnDeviceLostDuringScan;

        public abstract IObservable<IBluetoothDevice> Scan(string gattServiceUuid, IDeviceIdentifier deviceIdentifier, CancellationToken ct);
        public abstract IReadOnlyList<IBluetoothDevice> ConnectedDevices { get; }

        public abstract Task Connect(IBluetoothDevice device, string[] requiredCharacteristics, CancellationToken ct);
				public abstract Task Disconnect(IBluetoothDevice device);
    }
}

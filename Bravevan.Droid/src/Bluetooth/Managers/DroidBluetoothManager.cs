/*
 * Implements the app's Bluetooth manager on Android using the system Bluetooth adapter, a scan
 * manager and a connection manager. Scanning and connecting pass straight through, and
 * disconnecting turns the device's disconnection event into a task. A broadcast receiver on
 * adapter state changes forwards on/off to subscribers and, when Bluetooth turns off, disconnects
 * each connected device.
 */
using Android.Bluetooth;
using Android.Content;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Droid.Bluetooth.Managers
{
	public class DroidBluetoothManager : IBluetoothManager
	{
		public override event Action<bool> OnBluetoothServiceStateChanged;

		/// <summary>
		/// Reports false when no adapter is available.
		/// </summary>
		public override bool DeviceBluetoothIsEnabled => DroidBleService?.IsEnabled ?? false;

		public override IReadOnlyList<IBluetoothDevice> ConnectedDevices => DroidBleConnector.ConnectedDevices.Cast<IBluetoothDevice>().ToList().AsReadOnly();

		public override event Action<IBluetoothDevice> OnDeviceLostDuringScan
		{
			add => DroidBleScanner.OnDeviceLostDuringScan += value;
			remove => DroidBleScanner.OnDeviceLostDuringScan -= value;
		}

		private BluetoothAdapter DroidBleService { get; }
		private DroidBluetoothScanManager DroidBleScanner { get; }
		private DroidBluetoothConnectionManager DroidBleConnector { get; }

		public DroidBluetoothManager(BravevanBaseActivity mainActivity)
		{
			DroidBleService = (mainActivity.GetSystemService(Context.BluetoothService) as BluetoothManager).Adapter;
			DroidBleScanner = new DroidBluetoothScanManager(mainActivity, DroidBleService);
			DroidBleConnector = new DroidBluetoothConnectionManager();

			SubscribeToBluetoothStateChanged(mainActivity);
		}

		public override async Task Connect(IBluetoothDevice device, string[] requiredCharacteristics, CancellationToken ct)
		{
			await DroidBleConnector.Connect(device, requiredCharacteristics, ct);
		}

		public override Task Disconnect(IBluetoothDevice device)
		{
			if (!device.IsConnected)
			{
				return Task.CompletedTask;
			}

			// The handler is attached before the disconnect request, so an event raised during the
			// request still completes the task; the task finishes only when the device reports
			// disconnection.
			var tcs = new TaskCompletionSource<object>();
			device.OnDisconnected += () =>
			{
				tcs.TrySetResult(null);
			};

			DroidBleConnector.Disconnect(device);

			return tcs.Task;
		}

		public override IObservable<IBluetoothDevice> Scan(string gattServiceUuid, IDeviceIdentifier targetDeviceIdentifier, CancellationToken scanCancellationToken)
		{
			// The enabled state is read at call time and passed to the scanner.
			return DroidBleScanner.Scan(gattServiceUuid, targetDeviceIdentifier, DeviceBluetoothIsEnabled, scanCancellationToken);
		}

		private void SubscribeToBluetoothStateChanged(BravevanBaseActivity mainActivity)
		{
			var onBluetoothStateReceiver = mainActivity.CreateBroadcastReceiver(BluetoothAdapter.ActionStateChanged);
			onBluetoothStateReceiver.OnBroadcastReceived += (Intent intent) =>
			{
				// A missing extra reads as -1, which matches neither case, so it is ignored along
				// with the turning-on and turning-off states.
				var adapterState = (State)intent.GetIntExtra(BluetoothAdapter.ExtraState, -1);
				switch (adapterState)
				{
					case State.On:
						BluetoothLogger.LogBluetoothStateChanged(true);
						OnBluetoothServiceStateChanged?.Invoke(true);
						break;

					case State.Off:
						BluetoothLogger.LogBluetoothStateChanged(false);
						OnBluetoothServiceStateChanged?.Invoke(false);
						// Iterates over a copied array so that disconnecting devices cannot change
						// the collection being enumerated.
						var connectedDevices = ConnectedDevices.ToArray();
						foreach (var connectedDevice in connectedDevices)
						{
							Disconnect(connectedDevice);
						}
						break;
				}
			};
		}
	}
}

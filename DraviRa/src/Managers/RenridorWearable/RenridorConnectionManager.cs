/*
 * Connects wearable devices through a single BLE API created when the manager is built. ConnectTo
 * waits for the connection process and then starts the battery and feature listeners. It waits
 * until both the FTP and ECG features are ready, and only then installs a reconnect strategy that
 * calls ConnectTo again.
 */
using System;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Renridor;
using DraviRa.Models;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.RenridorWearable {
	[Singleton(ActivationTypes.NewInstance)]
	public class RenridorConnectionManager {
		IRenridorSdk RenridorSdk => Get<IRenridorSdk>();
		public IRenridorBleApi RenridorApi { get; }

		public RenridorConnectionManager() {
			RenridorApi = RenridorSdk.InitRenridorBleApi();
		}

		public async Task<RenridorDeviceModel> ConnectTo(RenridorDeviceModel deviceModel) {
			var connectionProcess = new RenridorConnectionProcess(deviceModel, RenridorApi);
			await connectionProcess.Task;
			RenridorBatteryListener.StartListeningForBatteryEvents(deviceModel, RenridorApi);
			
			var renridorEventListener = new RenridorFeaturesListener(deviceModel, RenridorApi);
			renridorEventListener.ListenToFtpFeatureEvents();
			renridorEventListener.ListenToEcgFeatureEvents();
			
			// ToTask finishes only when each observable completes, so ConnectTo waits for both
			// features.
			await Task.WhenAll(
				deviceModel.OnFtpFeatureReady.ToTask(),
				deviceModel.OnEcgFeatureReady.ToTask()
			);
			SetReconnectionStrategy(deviceModel);
			return deviceModel;
		}
	
		public void Disconnect(RenridorDeviceModel deviceModel) {
			// A device that never finished ConnectTo has no strategy, so the null check is needed.
			deviceModel.ReconnectionStrategy?.Dispose();
			deviceModel.ShouldBeConnected = false;
			RenridorApi.DisconnectFromDevice(deviceModel.RenridorDevice.DeviceId);
		}

		void SetReconnectionStrategy(RenridorDeviceModel deviceModel) {
			// Reconnection reuses ConnectTo, which installs a fresh strategy after each success.
			// The registered dispose action cancels the device's connection token and clears the
			// reference.
			ReconnectOnDisconnect reconnectOnDisconnect = new ReconnectOnDisconnect(deviceModel, () => ConnectTo(deviceModel));
			reconnectOnDisconnect.OnDispose.Add(() => {
				deviceModel.ConnectionCancellationTokenSource.Cancel();
				deviceModel.ReconnectionStrategy = null;
			});
			deviceModel.ReconnectionStrategy =  reconnectOnDisconnect;
		}
	}
}

/*
 * Keeps a device model's battery level current from the BLE API's battery events. On disconnection
 * it clears the level and detaches the handler.
 */
using System;
using Bravevan.Logging;
using Bravevan.Renridor;
using DraviRa.Models;
using Bravevan.Xamarin.Managers;

namespace DraviRa.Managers.RenridorWearable {
	internal class RenridorBatteryListener {
		static readonly ILogger Logger = ILoggerFactory.ForClass();

		public static void StartListeningForBatteryEvents(RenridorDeviceModel renridorDeviceModel, IRenridorBleApi renridorApi) {
			// The handler is held in a local variable so the same delegate can be removed on
			// disconnect. Events for other device ids are ignored.
			Action<string, int> onBatteryLevelReceived = (deviceId, batteryLevel) => {
				if (renridorDeviceModel.DeviceId != deviceId) return;
				Logger.Debug("BatteryEvent: " + deviceId);
				renridorDeviceModel.BatteryLevel = batteryLevel;
			};
			renridorApi.OnBatteryLevelReceived += onBatteryLevelReceived;

			renridorDeviceModel.OnDisconnectionObservable().SubscribeSafely(() => {
				renridorDeviceModel.BatteryLevel = null;
				renridorApi.OnBatteryLevelReceived -= onBatteryLevelReceived;
			});
		}
	}
}

/*
 * Keeps a wearable model's charging flag and battery percentage in step with its device.
 * StartListeningToBatteryEvents first reads both values once through UpdateBatteryInfo, then
 * subscribes to the battery service's reading and charger events. Both subscriptions are collected
 * in a per-model CompositeDisposable held in BatteryCheckSubscriptions. When the model reports a
 * disconnection, that disposable is disposed and the event-driven updates stop. A later call
 * replaces the disposed entry with a fresh one.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Bravevan.Util;
using Bravevan.Reactive;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.Logging;
using DraviRa.Models;
using Bravevan.Xamarin.Managers;

namespace DraviRa.Managers.BriveLiaV3 {
  [Singleton] public class BriveLiaBatteryManager {
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    /// <summary>
    /// Maps each model to the subscriptions opened for it. Within this class entries are only added
    /// or replaced, never removed, so a model that reconnects reuses its key.
    /// </summary>
    private readonly Dictionary<
      BriveLiaV3Model,
      CompositeDisposable> BatteryCheckSubscriptions = new();

    /// <summary>
    /// When the model is not connected nothing is read, and the previous values stay on the model.
    /// Both reads must finish before either property is set, so a failed read leaves both values
    /// unchanged.
    /// </summary>
    public async Task UpdateBatteryInfo(BriveLiaV3Model wearableModel) {
      if (wearableModel.IsConnected) {
        var chargerState =
          await wearableModel.WearableDevice.Battery.ReadChargerState();
        var batteryReading =
          await wearableModel.WearableDevice.Battery.ReadBatteryLevel();
        wearableModel.IsCharging = chargerState.IsConnected;
        wearableModel.BatteryLevelPercentage = batteryReading.Level;
      }
    }

    public async Task StartListeningToBatteryEvents(
      BriveLiaV3Model wearableModel) {
      await UpdateBatteryInfo(wearableModel);
      var device = wearableModel.WearableDevice;
      var subscriptionDisposer =
        BatteryCheckSubscriptions.GetOrDefault(
          wearableModel,
          () => new CompositeDisposable());
      // A disposed CompositeDisposable disposes anything added to it at once. After a
      // disconnection the stored entry must therefore be swapped for a new one, or the new
      // subscriptions would end immediately.
      if (subscriptionDisposer.IsDisposed) {
        subscriptionDisposer = new CompositeDisposable();
        BatteryCheckSubscriptions[wearableModel] = subscriptionDisposer;
      }
      UpdateModelOnNewBatteryReading(wearableModel, device)
        .DisposeWith(subscriptionDisposer);
      UpdateModelChargingStateOnChargerStateChanged(wearableModel, device)
        .DisposeWith(subscriptionDisposer);
      // Disposing here unsubscribes both event handlers. The entry stays in the dictionary in its
      // disposed state until the check above replaces it.
      wearableModel.OnDisconnectionObservable().SubscribeSafely(
        () => subscriptionDisposer.Dispose());
    }

    private static IDisposable UpdateModelOnNewBatteryReading(
      BriveLiaV3Model wearableModel,
      Bravevan.HapticDevices.Entities.V3.HapticDevice device) {
      var batteryService = device.Battery;

      // FromEvent attaches the handler to OnReading only on subscription and detaches it on
      // dispose. The returned IDisposable is therefore what ends the updates. Each reading
      // overwrites the stored percentage.
      return Observable.FromEvent<BatteryReading>(
                         h => batteryService.OnReading += h,
                         h => batteryService.OnReading -= h)
                       .SubscribeSafely(reading => {
                         wearableModel.BatteryLevelPercentage =
                           reading.Level;
                         Logger.Trace($"Battery: {reading}");
                       });
    }

    private static IDisposable
      UpdateModelChargingStateOnChargerStateChanged(
        BriveLiaV3Model wearableModel,
        Bravevan.HapticDevices.Entities.V3.HapticDevice device) {
      var batteryService = device.Battery;

      // Uses the same pattern for charger events. The bool is copied straight into IsCharging, and
      // true is logged as Connected.
      return Observable.FromEvent<bool>(
                         h => batteryService.OnChargerConnectionChanged +=
                                h,
                         h => batteryService.OnChargerConnectionChanged -=
                                h)
                       .SubscribeSafely(isCharding => {
                         wearableModel.IsCharging = isCharding;
                         Logger.Trace(
                           "Charger: " +
                           (isCharding ? "Connected" : "Disconnected"));
                       });
    }
  }
}

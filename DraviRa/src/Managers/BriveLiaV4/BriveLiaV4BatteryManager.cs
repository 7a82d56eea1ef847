/*
 * Keeps a wearable model's battery level and charging flag current. A start enables battery
 * notifications on the device, reads the current state once if the model is connected, then
 * subscribes to the battery service's update event and copies each notification into the model.
 * Subscriptions are collected in a per-model CompositeDisposable held in a dictionary, and that
 * container is disposed when the model reports a disconnection, ending the event subscription. A
 * later start swaps a disposed container for a fresh one.
 */
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;

using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Models;
using Bravevan.Util;
using Bravevan.Xamarin.Managers;

namespace DraviRa.Managers.BriveLiaV4
{
    [Injector.Singleton]
    public class BriveLiaV4BatteryManager
    {
        /// <summary>
        /// Entries are never removed, only replaced once their container has been disposed.
        /// </summary>
        readonly Dictionary<BriveLiaV4Model, CompositeDisposable> BatteryCheckSubscriptions =
            new Dictionary<BriveLiaV4Model, CompositeDisposable>();

        public async Task StartListeningToBatteryEvents(BriveLiaV4Model wearableModel)
        {
            await wearableModel.Device.Battery.EnableBatteryNotifications();

            await UpdateBatteryInfo(wearableModel);

            // One disposable container per model, reused on later calls until it is disposed so
            // repeated starts collect subscriptions in the same place.
            var subscriptionDisposer = BatteryCheckSubscriptions.GetOrDefault(wearableModel,
                () => new CompositeDisposable());
            // A container disposed by an earlier disconnection would dispose anything added to it
            // right away, so it is replaced before the new subscription goes in.
            if (subscriptionDisposer.IsDisposed)
            {
                subscriptionDisposer = new CompositeDisposable();
                BatteryCheckSubscriptions[wearableModel] = subscriptionDisposer;
            }

            UpdateModelOnNewBatteryReading(wearableModel)
                .DisposeWith(subscriptionDisposer);

            // Each call adds another disconnection subscription, and it disposes the container
            // captured by this call.
            wearableModel.OnDisconnectionObservable().SubscribeSafely(() => subscriptionDisposer.Dispose());
        }

        private async Task UpdateBatteryInfo(BriveLiaV4Model wearableModel)
        {
            // When disconnected, the read is skipped and the model keeps its previous values.
            if (wearableModel.IsConnected)
            {
                var (batteryLevel, isCharging) = await wearableModel.Device.Battery.ReadBatteryState();
                wearableModel.BatteryLevelPercentage = batteryLevel;
                wearableModel.IsCharging = isCharging;
            }
        }

        private static System.IDisposable UpdateModelOnNewBatteryReading(BriveLiaV4Model wearableModel)
        {
            var batteryService = wearableModel.Device.Battery;

            return Observable.FromEvent<Bravevan.GardeVex.Entities.ProtoClasses.Notification.BatteryNotification>(
                    h => batteryService.OnBatteryInfoUpdated += h,
                    h => batteryService.OnBatteryInfoUpdated -= h
                ).SubscribeSafely(batteryNotification =>
                {
                    // Any charging state other than Charging sets IsCharging to false.
                    wearableModel.BatteryLevelPercentage = (int?) batteryNotification.Level;
                    wearableModel.IsCharging = batteryNotification.ChargingState == Bravevan.GardeVex.Entities.ProtoClasses.Notification.ChargingState.Charging;
                });
        }
    }
}

/*
 * Turns a sensor model's property-change notifications into streams that emit the model itself.
 * One stream fires when ConnectionState changes to Disconnected, one when it changes to Connected,
 * and one on every ReadyState notification.
 */
using System;
using System.Reactive.Linq;
using Bravevan.Reactive;

namespace DraviRa.Models
{
    public static class ISensorDeviceModelExtensions
    {
        public static IObservable<ISensorDeviceModel> OnDisconnectionObservable(this ISensorDeviceModel device)
        {
            // The filter reads the state at notification time, and the models here notify only on
            // real changes, so reassigning Disconnected emits nothing.
            return device.PropertyChangedObservable(nameof(device.ConnectionState))
                .Where(_ => device.ConnectionState == ConnectionStates.Disconnected)
                .Select(_ => device);
        }

        public static IObservable<ISensorDeviceModel> OnConnectionObservable(this ISensorDeviceModel device)
        {
            return device.PropertyChangedObservable(nameof(device.ConnectionState))
                .Where(_ => device.ConnectionState == ConnectionStates.Connected)
                .Select(_ => device);
        }

        public static IObservable<ISensorDeviceModel> OnReadinessObservable(this ISensorDeviceModel device)
        {
            // Unfiltered: subscribers read ReadyState themselves to learn the new value.
            return device.PropertyChangedObservable(nameof(device.ReadyState))
                .Select(_ => device);
        }
    }
}

/*
 * Reacts to one disconnection of a device model by running a supplied reconnect delegate and
 * reporting the outcome through events. The constructor watches ConnectionState changes and takes
 * only the first change to Disconnected seen while ShouldBeConnected is set and the instance is
 * not disposed. It then raises OnConnectionInterrupted, awaits the delegate, and raises
 * OnReconnectionSuccess or OnReconnectionFailed. The constructor also attaches a debug log line to
 * each event.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

using Bravevan;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Models;
using Bravevan.Types;

namespace DraviRa.Managers.RenridorWearable
{
    public class ReconnectOnDisconnect : IReconnectionStrategy, IDisposable
    {
        public RenridorDeviceModel Device { get; }
        public Func<Task> Reconnect { get; }
        public readonly OnceEvent OnDispose = new OnceEvent();

        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        private volatile bool disposed;

        public ReconnectOnDisconnect(RenridorDeviceModel device, Func<Task> reconnect)
        {
            Device = device;
            Reconnect = reconnect;

            // Because of Take(1), an instance handles at most one disconnection. Dispose only sets
            // the flag checked here and does not end this subscription.
            device.PropertyChangedObservable(nameof(device.ConnectionState))
                .Where(_ => !disposed && device.ConnectionState == ConnectionStates.Disconnected && device.ShouldBeConnected)
                .Take(1)
                .Subscribe(DeviceDisconnected);

            OnConnectionInterrupted += _ => Logger.Debug($"Disconnected from {device.DeviceId}.");
            OnReconnectionSuccess += _ => Logger.Debug($"Reconnection to {device.DeviceId} success.");
            OnReconnectionFailed += _ => Logger.Debug($"Reconnection to {device.DeviceId} failed.");
        }

        public event Action<RenridorDeviceModel> OnConnectionInterrupted;
        public event Action<RenridorDeviceModel> OnReconnectionFailed;
        public event Action<RenridorDeviceModel> OnReconnectionSuccess;

        /// <summary>
        /// async void, so nothing awaits it. An exception thrown by Reconnect, by an interrupted
        /// handler or by a success handler lands in the catch, and OnReconnectionFailed is raised.
        /// </summary>
        private async void DeviceDisconnected()
        {
            try
            {
                OnConnectionInterrupted?.Invoke(Device);

                await Reconnect();

                OnReconnectionSuccess?.Invoke(Device);
            }
            catch (Exception error)
            {
                Logger.Warning("Renridor reconnection failed!");
                Logger.Warning(error);

                OnReconnectionFailed?.Invoke(Device);
            }
        }

        public void Dispose()
        {
            // Set before OnDispose fires, so a Disconnected change seen afterwards is filtered
            // out.
            disposed = true;
            OnDispose.Trigger();
        }
    }
}

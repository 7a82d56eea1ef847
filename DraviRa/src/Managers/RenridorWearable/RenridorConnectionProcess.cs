/*
 * Runs one connection attempt for a Renridor device model and exposes its outcome as Task. The
 * constructor checks that the model has an id and is Disconnected, sets ShouldBeConnected, moves
 * it to Searching and gives it a new cancellation token source. It then starts the connect: it
 * asks the API to connect, waits for a connected event carrying the same device id, stores the
 * device info, sets Connected and completes the task. Cancelling that token source while the
 * attempt is pending disconnects, clears ShouldBeConnected, faults the task with
 * TaskCanceledException and sets Disconnected. Once connected, the first matching disconnection
 * event is forwarded to the device info.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Logging;
using Bravevan.Renridor;
using Bravevan.Renridor.Entities;
using DraviRa.Models;

namespace DraviRa.Managers.RenridorWearable
{
    class RenridorConnectionProcess
    {
        public RenridorDeviceModel RenridorDeviceModel { get; }
        public Task Task => TaskCompletionSource.Task;
        /// <summary>
        /// False after success, failure or cancellation alike.
        /// </summary>
        public bool IsOngoing => !Task.IsCompleted;

        private IRenridorBleApi RenridorApi { get; }
        /// <summary>
        /// Only completion matters, so the result is always null.
        /// </summary>
        private readonly TaskCompletionSource<object> TaskCompletionSource = new TaskCompletionSource<object>();

        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public RenridorConnectionProcess(RenridorDeviceModel renridorDeviceModel, IRenridorBleApi renridorApi)
        {
            RenridorDeviceModel = renridorDeviceModel;
            RenridorApi = renridorApi;

            // Runs before any property is set, so a rejected model is left unchanged and the
            // constructor throws.
            ValidateDevice(renridorDeviceModel);
            SetPropertiesForConnectionStart(renridorDeviceModel);

            StartConnectionProcess();
        }

        private static void ValidateDevice(RenridorDeviceModel device)
        {
            if (device.DeviceId == null) throw new InvalidOperationException($"{nameof(device.DeviceId)} cannot be null.");
            
            if (device.ConnectionState != ConnectionStates.Disconnected) throw new InvalidOperationException(
                $"{nameof(device.ConnectionState)} must be disconnected.");
        }

        private static void SetPropertiesForConnectionStart(RenridorDeviceModel device)
        {
            device.ShouldBeConnected = true;
            
            device.ConnectionState = ConnectionStates.Searching;
            // The cancellation registrations made later in the process attach to this token
            // source, so it has to exist before StartConnectionProcess runs.
            device.ConnectionCancellationTokenSource = new CancellationTokenSource();
        }

        private void RegisterConnectionCancellation()
        {
            RenridorDeviceModel.ConnectionCancellationTokenSource.Token.Register(() =>
            {
                // Once the task is complete, cancelling this token source no longer disconnects
                // the device through this callback.
                if (IsOngoing == false) return;

                var renridorDeviceModel = RenridorDeviceModel;

                renridorDeviceModel.ShouldBeConnected = false;
                RenridorApi.DisconnectFromDevice(renridorDeviceModel.DeviceId);

                // TrySetException is used because StartConnectionProcess may also try to complete
                // the same task.
                TaskCompletionSource.TrySetException(new TaskCanceledException());

                renridorDeviceModel.ConnectionState = ConnectionStates.Disconnected;
            });
        }
        
        /// <summary>
        /// async void, so any exception here faults Task instead of reaching the caller.
        /// </summary>
        private async void StartConnectionProcess()
        {
            try
            {
                RenridorApi.ConnectToDevice(RenridorDeviceModel.DeviceId);
                RegisterConnectionCancellation();

                // Nothing here times out. The wait ends only on a matching connected event;
                // cancellation faults Task through the registered callback, and this inner wait
                // then stays pending.
                await WaitForConnectionEvent();

                RenridorDeviceModel.ConnectionState = ConnectionStates.Connected;
                BindToDisconnectionEvent();
                
                TaskCompletionSource.TrySetResult(null);
            }
            catch (Exception e)
            {
                TaskCompletionSource.TrySetException(e);
            }
        }
        
        private Task WaitForConnectionEvent()
        {
            var tcs = new TaskCompletionSource<object>();

            void OnOnDeviceConnected(RenridorDeviceInfo deviceInfo)
            {
                Logger.Debug($"Renridor Device Connected {deviceInfo.DeviceId}");

                // Events for other devices are ignored, and the handler stays attached.
                if (RenridorDeviceModel.DeviceId != deviceInfo.DeviceId) return;

                RenridorDeviceModel.RenridorDevice = deviceInfo;

                RenridorApi.OnDeviceConnected -= OnOnDeviceConnected;
                tcs.TrySetResult(null);
            }
            
            RenridorApi.OnDeviceConnected += OnOnDeviceConnected;
            // Detaches the handler if the attempt is cancelled before a matching event arrives.
            RenridorDeviceModel.ConnectionCancellationTokenSource.Token.Register(() => RenridorApi.OnDeviceConnected -= OnOnDeviceConnected);

            return tcs.Task;
        }

        private void BindToDisconnectionEvent()
        {
            RenridorApi.OnDeviceDisconnected += OnDeviceDisconnected;
        }
        
        /// <summary>
        /// Forwards only the first matching disconnection, because the handler detaches itself
        /// afterwards.
        /// </summary>
        private void OnDeviceDisconnected(RenridorDeviceInfo disconnectedDeviceInfo)
        {
            if (RenridorDeviceModel.DeviceId != disconnectedDeviceInfo.DeviceId) return;
            
            RenridorDeviceModel.RenridorDevice.RaiseOnDisconnected();
            
            RenridorApi.OnDeviceDisconnected -= OnDeviceDisconnected;
        }
    }
}

/*
 * Starts heart-rate and ECG data streams for Renridor devices and records each started device in a
 * study session. For each device it builds an HR stream from the API's shared HR event, starts ECG
 * streaming through the API, attaches error logging, and waits for a first value from each stream.
 * It then arranges for both streams to be disposed when the connection is interrupted and adds a
 * SensorDeviceSession record to the session. The batch overload handles devices one after another,
 * so a device that never delivers data holds up the ones after it.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Threading.Tasks;

using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Renridor;
using Bravevan.Renridor.Entities;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using DraviRa.Models;
using Bravevan.Util.Disposables;

namespace DraviRa.Managers.RenridorWearable
{
    [Injector.Singleton]
    public class RenridorSensorsManager
    {
        /// <summary>
        /// Resolved through RenridorConnectionManager on every access.
        /// </summary>
        private IRenridorBleApi RenridorApi => RenridorDevicesManager.RenridorApi;
        private RenridorConnectionManager RenridorDevicesManager => Injector.Get<RenridorConnectionManager>();

        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public async Task StartSensorsForStreaming(RenridorDeviceModel renridorDevice, StudySession newStudySession)
        {
            renridorDevice.RenridorHrDataStream = StartHeartRateDataStream(renridorDevice);
            renridorDevice.RenridorEcgDataStream = StartEcgDataStream(renridorDevice);

            LogErrorsInStream(renridorDevice.RenridorHrDataStream);
            LogErrorsInStream(renridorDevice.RenridorEcgDataStream);

            // The ECG wait subscribes only after the first HR value has arrived. An error on
            // either stream faults this await, so the method throws before the disconnection hook
            // and the session record are added.
            await WaitForFirstDataPoint(renridorDevice.RenridorHrDataStream);
            await WaitForFirstDataPoint(renridorDevice.RenridorEcgDataStream);

            DisposeSensorDataStreamsOnDisconnection(renridorDevice);

            var sensorDeviceSessionRecord = CreateSensorDeviceSessionObject(renridorDevice);

            // Only changes the session in memory; committing it is up to the caller.
            newStudySession.SensorDeviceSessions.Add(sensorDeviceSessionRecord);
        }

        public async Task StartSensorsForStreaming(IEnumerable<RenridorDeviceModel> renridorDevices, StudySession newStudySession)
        {
            foreach (var renridorDevice in renridorDevices)
            {
                await StartSensorsForStreaming(renridorDevice, newStudySession);
            }
        }
        
        private IDisposableObservable<RenridorHrData> StartHeartRateDataStream(RenridorDeviceModel deviceModel)
        {
            var disposableSubject = new DisposableSubject<RenridorHrData>();

            void OnOnRenridorHrDataReceived(string identifier,  RenridorHrData data)
            {
                // Filters the shared HR event on RenridorDevice.DeviceId, which is set once the
                // connection completes.
                if (deviceModel.RenridorDevice.DeviceId == identifier) disposableSubject.OnNext(data);
            }
            
            RenridorApi.OnRenridorHrDataReceived += OnOnRenridorHrDataReceived;
            // Disposing the returned subject removes the event handler, which ends the HR stream.
            disposableSubject.WrappedDisposable = new InlineDisposable(() => RenridorApi.OnRenridorHrDataReceived -= OnOnRenridorHrDataReceived);

            return disposableSubject;
        }

        private IDisposableObservable<RenridorEcgData> StartEcgDataStream(RenridorDeviceModel deviceModel)
        {
            // Keyed by the model's DeviceId, while the HR filter uses RenridorDevice.DeviceId.
            return RenridorApi.StartEcgStreaming(deviceModel.DeviceId);
        }

        /// <summary>
        /// The subscription is never disposed, and later values only repeat TrySetResult, which
        /// does nothing. A stream that completes without a value leaves this await pending.
        /// </summary>
        private static async Task WaitForFirstDataPoint<T>(IDisposableObservable<T> renridorDataStream)
        {
            var tcs = new TaskCompletionSource<object>();

            renridorDataStream.Subscribe(
                data => tcs.TrySetResult(null),
                error => tcs.TrySetException(error));

            await tcs.Task;
        }
        /// <summary>
        /// Only errors are acted on; values and completion are ignored, and the subscription is
        /// kept for the stream's lifetime.
        /// </summary>
        private static void LogErrorsInStream<T>(IDisposableObservable<T> renridorDataStream)
        {
            renridorDataStream.Subscribe(
                data => { },
                error => Logger.Error(error),
                () => { });
        }
        
        private static void DisposeSensorDataStreamsOnDisconnection(RenridorDeviceModel renridorDeviceModel)
        {
            // Disposes whichever streams are on the model when the interruption fires, so streams
            // set by a restart are the ones disposed at the next interruption.
            renridorDeviceModel.ReconnectionStrategy.OnConnectionInterrupted += _ =>
            {
                renridorDeviceModel.RenridorHrDataStream.Dispose();
                renridorDeviceModel.RenridorEcgDataStream.Dispose();
            };
        }

        /// <summary>
        /// A null DeviceId is stored as an empty string, and the record starts with state NotSet,
        /// no device session id and the local start time.
        /// </summary>
        private SensorDeviceSession CreateSensorDeviceSessionObject(RenridorDeviceModel renridorDeviceModel) =>
                    new SensorDeviceSession
                    {
                        DeviceType = DeviceTypes.Renridor,
                        DeviceId = renridorDeviceModel.DeviceId ?? "",
                        State = SensorDeviceSession.States.NotSet,
                        DeviceSessionId = null,
                        StartTime = DateTime.Now,
                        DeviceMode = "streaming"
                    };
    }
}

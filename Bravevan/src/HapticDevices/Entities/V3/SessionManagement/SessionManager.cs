/*
 * Drives recording sessions on the wearable over its configuration channel: reading the current
 * session id, listing stored sessions, and starting, stopping and deleting sessions. Start and
 * DeleteSession share one pattern. Each begins waiting for the success event or a matching error
 * through WaitOnEvent, then sends the command, then awaits the wait. LoadSessionsList instead
 * subscribes to raw notifications on the configuration characteristic and collects one table row
 * per notification while holding the configuration mutex. A successful start raises
 * OnSessionStarts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement;
using Bravevan.HapticDevices.Entities.V3.NotificationServices;
using Bravevan.HapticDevices.Entities.V3.SensorsConfiguration;
using SelbeVan.HapticDevices.Errors;
using Bravevan.Logging;
using Bravevan.Util.Threading;
using System.Threading;
using System.Threading.Tasks;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    public class SessionManager : INotifyWhenWearableSessionStarts
    {
        /// <summary>
        /// Raised only after the device acknowledges a start, including for test sessions. It is
        /// not raised when the start throws.
        /// </summary>
        public event Action OnSessionStarts;

        private readonly DeviceConfigurations ConfigurationsManager;
        private readonly EventNotificationsService EventNotificationsService;
        private readonly ErrorNotificationsService ErrorNotificationsService;
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private static readonly TimeSpan StartSessionTimeout = TimeSpan.FromSeconds(20);
        private static readonly TimeSpan DeleteSessionTimeout = TimeSpan.FromMinutes(2);

        private static readonly TimeSpan PostStopSessionDelay = TimeSpan.FromMilliseconds(500);

        /// <summary>
        /// Id 0 means no session is running, and GetCurrentSessionId reports it as null.
        /// TestSessionId is the id StartTestSession requests.
        /// </summary>
        public const uint NullSessionId = 0;
        public const uint TestSessionId = uint.MaxValue;

        internal SessionManager(DeviceConfigurations configurationsManager,
            EventNotificationsService eventNotificationsService,
            ErrorNotificationsService errorNotificationsService)
        {
            ConfigurationsManager = configurationsManager;
            EventNotificationsService = eventNotificationsService;
            ErrorNotificationsService = errorNotificationsService;
        }


        public async Task<uint?> GetCurrentSessionId()
        {
            var bytesToDeserialize = await ConfigurationsManager.SendCommandWaitForValue(Commands.GetWearableInfo);
            // The GetWearableInfo reply carries the current session id in bytes 5 to 8.
            var sessionId = Serializer.DeserializeUInt32(bytesToDeserialize.Skip(5).Take(4).ToArray());
            if (sessionId == NullSessionId) return null;
            return sessionId;
        }

        public Task<IEnumerable<SessionInfo>> LoadSessionsList()
        {
            // Runs under the configuration mutex, so this multi-notification exchange is
            // serialised with other work that holds the same mutex.
            return ConfigurationsManager.Mutex.WaitAndExecute<IEnumerable<SessionInfo>>(async () =>
            {
                var totalSessionCount = 0;
                var sessionsList = new List<SessionInfo>();
                var tcs = new TaskCompletionSource<object>();
                // Byte 1 of the first GetSessionsTable notification is taken as the total session
                // count, and that same notification is also parsed as a row. Each row carries the
                // id in bytes 2 to 5, sensor masks in bytes 6 and 7, and the start timestamp in
                // bytes 8 to 11.
                var hasReceivedFirstNotify = false;
                void onWearableNotification(byte[] bytes)
                {
                    try
                    {
                        // Notifications for other commands are ignored, and the handler stays
                        // subscribed.
                        if (bytes[0] == Commands.GetSessionsTable.ToByte())
                        {
                            if (!hasReceivedFirstNotify)
                            {
                                hasReceivedFirstNotify = true;
                                totalSessionCount = bytes[1];
                                if (totalSessionCount == 0) Logger.Debug("No Sessions in the Wearable");
                            }

                            // Rows that arrive beyond the announced count are dropped.
                            if (sessionsList.Count < totalSessionCount)
                            {
                                var sessionIndex = bytes[1];
                                var sessionId = Serializer.DeserializeUInt32(new[]
                                {
                                    bytes[2],
                                    bytes[3],
                                    bytes[4],
                                    bytes[5],
                                });

                                var activeSensors = SensorsListConverter.SensorsListFromByte(bytes[6]);
                                var savedToMemorySensors = SensorsListConverter.SensorsListFromByte(bytes[7]);
                                // Byte 6 lists the active sensors and byte 7 those saved to
                                // memory. An active sensor that is not saved is treated as
                                // streaming, so the two lists never overlap and the SensorsState
                                // constructor does not throw. For example, Motion and HeartRate
                                // active with HeartRate saved gives Motion streaming and HeartRate
                                // saved to memory.
                                var streamingSensors = activeSensors.Where(sensor => !savedToMemorySensors.Contains(sensor));
                                var sensorsState = new SensorsState(streamingSensors, savedToMemorySensors);

                                var utcStartTime = TimestampSerializer.DeserializeTimestamp(new[]
                                {
                                    bytes[8],
                                    bytes[9],
                                    bytes[10],
                                    bytes[11],
                                });

                                var sessionInfo = new SessionInfo(sessionId, utcStartTime, sensorsState);
                                sessionsList.Add(sessionInfo);
                                Logger.Debug(
                                    $"Session {sessionsList.Count} / {totalSessionCount} - ID = {sessionId} - StartTime = {utcStartTime} ({utcStartTime.ToLocalTime()})");
                            }

                            // With a count of 0 this completes on the first notification,
                            // returning an empty list. Unsubscribing here stops later
                            // notifications from reaching the handler.
                            if (sessionsList.Count == totalSessionCount)
                            {
                                ConfigurationsManager.ConfigCharacteristic.OnNotify -= onWearableNotification;
                                tcs.TrySetResult(null);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A malformed notification, such as one shorter than 12 bytes, faults the
                        // task, and the await below rethrows the exception.
                        tcs.TrySetException(e);
                    }
                }

                // The handler is subscribed before the command is sent, so the first reply cannot
                // arrive unseen.
                ConfigurationsManager.ConfigCharacteristic.OnNotify += onWearableNotification;
                await ConfigurationsManager.SendCommand(Commands.GetSessionsTable);
                await tcs.Task.TimeoutAfter(TimeSpan.FromSeconds(20));
                return sessionsList;
            });
        }

        public Task SetSessionStopsAutomaticallyWhenCharging(bool isStoppingSessionWhenCharging)
        {
            // Convert.ToByte on a bool yields 1 for true and 0 for false, which becomes the
            // one-byte payload.
            return ConfigurationsManager.SendCommand(Commands.SetStopSessionWhenCharging, new[] {Convert.ToByte(isStoppingSessionWhenCharging)});
        }

        public async Task<SessionInfo> Start(uint sessionId, SensorsState sensorsState)
        {
            // The start time is taken on this side and sent to the device in the payload.
            var sessionInfo = new SessionInfo(sessionId, DateTime.UtcNow, sensorsState);
            
            // The wait is started before the command is sent, so an acknowledgment that arrives
            // quickly is not missed.
            var sessionAcknowledgmentTask = WaitOnStartSessionAcknowledgment();
            await ConfigurationsManager.SendCommand(Commands.StartSession, BuildStartSessionPayload(sessionInfo));

            var successEvent = await sessionAcknowledgmentTask;
            // The returned id is the one in the success event's payload, which replaces the
            // requested id. The start time and sensor state are kept from the request.
            sessionId = Serializer.DeserializeUInt32(successEvent.Payload);
            
            OnSessionStarts?.Invoke();
            
            return new SessionInfo(sessionId, sessionInfo.UtcStartTime, sensorsState);
        }
        
        private Task<WearableEvent> WaitOnStartSessionAcknowledgment() => 
            WaitOnEvent(WearableEvent.Types.SessionStartSuccess, 
                WearableError.SessionStartErrors, StartSessionTimeout);

        /// <summary>
        /// Requests uint.MaxValue as the id. Because the result is typed as Task, the resulting
        /// SessionInfo is not exposed to the caller.
        /// </summary>
        public Task StartTestSession(SensorsState sensorsState) => Start(TestSessionId, sensorsState);

        /// <summary>
        /// Sends a trailing flag of 0, while StopSessionWithSessionRestartOnDisconnection sends 1.
        /// </summary>
        public Task StopSession()
        {
            return SendStopSessionCommand(false);
        }

        public Task StopSessionWithSessionRestartOnDisconnection()
        {
            return SendStopSessionCommand(true);
        }

        public async Task DeleteSession(uint sessionId)
        {
            var deleteAcknowledgmentTask = WaitOnDeleteSessionAcknowlegment();
            // Sends DeleteAllSessionFiles with the serialized session id as payload, then waits up
            // to two minutes for the outcome.
            await ConfigurationsManager.SendCommand(Commands.DeleteAllSessionFiles, Serializer.Serialize(sessionId));
            await deleteAcknowledgmentTask;
        }

        private Task WaitOnDeleteSessionAcknowlegment() =>
            WaitOnEvent(WearableEvent.Types.DeleteSessionFilesSuccess, 
                WearableError.DeleteSessionErrors, DeleteSessionTimeout);

        /// <summary>
        /// Completes with whichever comes first: the given success event or one of the listed
        /// errors. A matching error is thrown as StartWearableSessionError, whichever operation is
        /// waiting.
        /// </summary>
        private async Task<WearableEvent> WaitOnEvent(WearableEvent.Types eventToWaitFor, 
            IEnumerable<WearableError.Types> errorsThatShouldThrow, 
            TimeSpan timeout)
        {
            var sharedCts = new CancellationTokenSource();
            try
            {
                var successTask = EventNotificationsService.WaitOnNext(new[] {eventToWaitFor }, sharedCts.Token);
                var errorTask = ErrorNotificationsService.WaitOnNext(errorsThatShouldThrow, sharedCts.Token);

                // The timeout bounds the wait for the first of the two tasks to finish.
                var firstCompleted = await Task.WhenAny(successTask, errorTask).TimeoutAfter(timeout);

                if (errorTask == firstCompleted)
                {
                    var wearableError = await errorTask;
                    throw new StartWearableSessionError(wearableError);
                }

                var successEvent = await successTask;
                return successEvent;
            }
            finally
            {
                // Cancels the token shared by both waits on every exit path: success, error or
                // timeout.
                sharedCts.Cancel();
            }
        }

        private async Task SendStopSessionCommand(bool restartSessionOnDisconnect)
        {
            // The payload is the serialized current UTC timestamp followed by one flag byte.
            var payload = Serializer.Serialize(TimestampSerializer.SerializeTimestamp(DateTime.UtcNow)).ToList();
            payload.Add(restartSessionOnDisconnect ? (byte) 1 : (byte) 0);

            await ConfigurationsManager.SendCommand(Commands.StopSession, payload.ToArray());

            await Task.Delay(PostStopSessionDelay);
        }

        /// <summary>
        /// The payload is the serialized session id followed by the serialized start timestamp. The
        /// sensor modes are not included.
        /// </summary>
        private static byte[] BuildStartSessionPayload(SessionInfo sessionInfo)
        {
            var payload = new List<byte>();

            var idPayload = Serializer.Serialize(sessionInfo.SessionId);
            var timestampPayload = Serializer.Serialize(TimestampSerializer.SerializeTimestamp(sessionInfo.UtcStartTime));

            payload.AddRange(idPayload);
            payload.AddRange(timestampPayload);

            return payload.ToArray();
        }
    }
}

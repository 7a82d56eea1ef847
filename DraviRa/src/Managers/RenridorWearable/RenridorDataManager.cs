/*
 * Records streaming heart-rate and ECG readings from Renridor devices as study events committed to
 * a study session. For each device it subscribes to the HR and ECG streams stored on the model and
 * commits every reading, stamped with the local time and the device id, through StudyDataManager
 * inside AppManager.ExecuteSafely. The batch entry point also hooks each device's reconnection
 * strategy: after a successful reconnection, sensors are restarted, the session is committed
 * again, and recording is set up on the new streams.
 */
using System;
using System.Collections.Generic;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using DraviRa;
using DraviRa.Models;
using DraviRa.Managers.Studies;
using StudyEntities = Bravevan.Studies.Entities;

namespace DraviRa.Managers.RenridorWearable
{
    [Injector.Singleton]
    public class RenridorDataManager
    {
        /// <summary>
        /// Dependencies are resolved from the injector on every access, not cached.
        /// </summary>
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        private RenridorSensorsManager RenridorSensorsManager => Injector.Get<RenridorSensorsManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();

        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public void StartRecordingStreamingSensorData(IEnumerable<RenridorDeviceModel> connectedRenridorDevices, StudyEntities.StudySession committedStudySession)
        {
            foreach (var device in connectedRenridorDevices)
            {
                StartRecordingStreamingSensorData(device, committedStudySession);
                // Only this batch overload installs the reconnection hook; the single-device
                // overload records without one.
                RestartSensorsAndRecordingOnReconnection(device, committedStudySession);
            }
        }

        /// <summary>
        /// Both streams must already be set, normally by
        /// RenridorSensorsManager.StartSensorsForStreaming, or the subscriptions fail.
        /// </summary>
        public void StartRecordingStreamingSensorData(RenridorDeviceModel renridorDevice, StudyEntities.StudySession committedStudySession)
        {
            // Reads DeviceId and UniqueKey, so a null device or session throws here.
            Logger.TraceFn(nameof(renridorDevice), renridorDevice.DeviceId, nameof(committedStudySession), committedStudySession.UniqueKey);

            RecordEcgData(renridorDevice, committedStudySession);
            RecordHeartRateData(renridorDevice, committedStudySession);
        }

        private void RecordHeartRateData(RenridorDeviceModel renridorDevice, StudyEntities.StudySession committedStudySession)
        {
            // Unlike RecordEcgData, this subscription passes no error handler. Each reading
            // becomes a separate safely executed commit, with the time taken when the reading
            // arrives.
            renridorDevice.RenridorHrDataStream.Subscribe(renridorHrData =>
                AppManager.ExecuteSafely(async () =>
                {
                    await StudyDataManager.CommitEvent(
                        new Bravevan.Renridor.Entities.StudyEvents.RenridorHrDataEvent
                        {
                            Time = DateTime.Now,
                            Reading = renridorHrData,
                            DeviceId = renridorDevice.DeviceId
                        }, committedStudySession);
                }));
        }
        private void RecordEcgData(RenridorDeviceModel renridorDevice, StudyEntities.StudySession committedStudySession)
        {
            // The empty error handler keeps an ECG stream error from being rethrown by the
            // subscription; the error is logged by RenridorSensorsManager.
            renridorDevice.RenridorEcgDataStream.Subscribe(renridorEcgData =>
                    AppManager.ExecuteSafely(async () =>
                    {
                        await StudyDataManager.CommitEvent(
                            new Bravevan.Renridor.Entities.StudyEvents.RenridorEcgDataEvent
                            {
                                Time = DateTime.Now,
                                Reading = renridorEcgData,
                                DeviceId = renridorDevice.DeviceId
                            }, committedStudySession);
                    }),
                e => { });
        }

        /// <summary>
        /// The lambda captures studySession and reassigns it to each commit result, so a later
        /// reconnection starts from the session returned by the previous one.
        /// </summary>
        private void RestartSensorsAndRecordingOnReconnection(RenridorDeviceModel device, StudyEntities.StudySession studySession)
        {
            device.ReconnectionStrategy.OnReconnectionSuccess += _ =>
                    AppManager.ExecuteSafely(async () =>
                    {
                        // Must run first because it sets the model's new streams, which
                        // StartRecordingStreamingSensorData subscribes to. It also adds a new
                        // SensorDeviceSession record to the session.
                        await RenridorSensorsManager.StartSensorsForStreaming(device, studySession);

                        // Committed after the sensors start, so the stored session includes the
                        // record added for this reconnection.
                        studySession = await StudySessionManager.CommitSession(studySession);

                        StartRecordingStreamingSensorData(device, studySession);
                    });
        }
    }
}

/*
 * Downloads recorded sessions from a V3 wearable, turns their readings into timestamped study
 * events, commits them to a study session and then deletes each session from the device. The
 * constructor builds, per session, a data downloader plus save and delete progress trackers, and
 * weights them 95, 3 and 2 inside one segmented progress that drives the model's DownloadProgress.
 * Start handles sessions one at a time: download, commit events, mark Downloaded and commit,
 * delete on the device, mark Deleted and commit again. Reading times are computed from the session
 * start time and the sensor sample rate, and segmented types skip over pause/resume gaps taken
 * from the session's own event stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.Logging;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Types.Progression;

namespace DraviRa.Managers.BriveLiaV3
{
    public class BriveLiaV3DataDownloader
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        public BriveLiaV3Model WearableModel { get; }
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        private Bravevan.HapticDevices.Entities.V3.HapticDevice WearableDevice => WearableModel.WearableDevice;
        private readonly BravevanDeviceConfigs ActivityDeviceConfigs;
        /// <summary>
        /// Records whose DeviceSessionId strings are parsed as integers to find matching entries in
        /// SessionsCache; Start changes their State as each session progresses.
        /// </summary>
        private readonly SensorDeviceSession[] SessionsToDownload;
        private readonly SegmentedProgress OverallProgressTracker;
        /// <summary>
        /// These three dictionaries are keyed by the device session id and filled only in the
        /// constructor, only for sessions that were in SessionsCache at that time.
        /// </summary>
        private readonly Dictionary<uint, ProgressTracker> SaveToDiskProgressTrackers = new Dictionary<uint, ProgressTracker>();
        private readonly Dictionary<uint, ProgressTracker> DeleteSessionProgressTrackers = new Dictionary<uint, ProgressTracker>();
        private readonly Dictionary<uint, SelbeVan.HapticDevices.Helpers.WearableSessionDataDownloader> SessionDataDownloaders = new Dictionary<uint, SelbeVan.HapticDevices.Helpers.WearableSessionDataDownloader>();
        /// <summary>
        /// Factories that wrap a reading in its event type with a given time; a non-RRI data type
        /// missing from this map makes the indexer in the commit methods throw
        /// KeyNotFoundException.
        /// </summary>
        private Dictionary<Type, Func<object, DateTime, StudyEvent>> ReadingToEventFunctions;

        public BriveLiaV3DataDownloader(BriveLiaV3Model wearableModel, SensorDeviceSession[] sensorSessionsToDownload, BravevanDeviceConfigs activityDeviceConfigs)
        {
            WearableModel = wearableModel;
            ActivityDeviceConfigs = activityDeviceConfigs;
            this.SessionsToDownload = sensorSessionsToDownload;
            // int.Parse throws FormatException for a non-numeric id; the query is lazy and runs
            // again for every cache entry tested below.
            var idsOfSessionsToDownload = sensorSessionsToDownload.Select(ds => int.Parse(ds.DeviceSessionId));
            // Requested sessions absent from the cache get no downloader or trackers; two cache
            // entries sharing a SessionId would make the Add calls below throw ArgumentException.
            var wearableSessionInfoList = WearableModel.SessionsCache
                .Where(session => idsOfSessionsToDownload.Any(idToDownload => idToDownload == session.SessionId))
                .ToArray();

            Dictionary<IProgress, double> progressSegments = new Dictionary<IProgress, double>();
            foreach (var session in wearableSessionInfoList)
            {
                var sessionDataDownloader = new SelbeVan.HapticDevices.Helpers.WearableSessionDataDownloader(wearableModel.WearableDevice, session);
                var deleteSessionProgressTracker = new ProgressTracker();
                var saveToDiskProgressTracker = new ProgressTracker();

                SessionDataDownloaders.Add(session.SessionId, sessionDataDownloader);
                SaveToDiskProgressTrackers.Add(session.SessionId, saveToDiskProgressTracker);
                DeleteSessionProgressTrackers.Add(session.SessionId, deleteSessionProgressTracker);

                // Relative weights per session: the device download dominates, saving to disk and
                // deleting fill the rest.
                progressSegments.Add(sessionDataDownloader, 95);
                progressSegments.Add(saveToDiskProgressTracker, 3);
                progressSegments.Add(deleteSessionProgressTracker, 2);
            }

            OverallProgressTracker = new SegmentedProgress(progressSegments);
            OverallProgressTracker.OnProgress += progress => wearableModel.DownloadProgress = progress;
            ReadingToEventFunctions = new Dictionary<Type, Func<object, DateTime, StudyEvent>>
            {
                { typeof(HeartRateReading), (reading, time) => new HeartRateDataEvent { Reading = (HeartRateReading)reading, Time = time } },
                { typeof(SkinTemperatureReading), (reading, time) => new SkinTemperatureDataEvent { Reading = (SkinTemperatureReading)reading, Time = time } },
                { typeof(EdaReading), (reading, time) => new EdaDataEvent { Reading = (EdaReading)reading, Time = time } },
                { typeof(EnvironmentReading), (reading, time) => new EnvironmentDataEvent { Reading = (EnvironmentReading)reading, Time = time } },
                { typeof(RawMotionReading), (reading, time) => new RawMotionDataEvent { Reading = (RawMotionReading)reading, Time = time } },
                { typeof(BatteryRawDataReading), (reading, time) => new BatteryMemoryReadingEvent { Reading = (BatteryRawDataReading)reading, Time = time } }                
            };
        }

        public async Task Start(StudySession studySession)
        {
            try
            {
                // Reset for this run; IsDownloading is cleared in the finally block, but
                // DownloadProgress is left at whatever value it last reached.
                WearableModel.DownloadProgress = 0;
                WearableModel.IsDownloading = true;
                
                // The list is rebuilt from the cache at start time, so a session added to the
                // cache after construction has no entry in SessionDataDownloaders and the lookup
                // below throws KeyNotFoundException.
                var idsOfSessionsToDownload = SessionsToDownload.Select(ds => int.Parse(ds.DeviceSessionId));
                var wearableSessionInfoList = WearableModel.SessionsCache
                    .Where(session => idsOfSessionsToDownload.Any(idToDownload => idToDownload == session.SessionId))
                    .ToArray();
                
                Logger.TraceFn("Sessions to Download: " + string.Join(", ", wearableSessionInfoList.Select(s => s.SessionId)));

                foreach (var wearableSessionInfo in wearableSessionInfoList)
                {
                    // Matches on the integer id formatted back to a string, so a record id such as
                    // "007" parses to 7 but is not found here, and First throws.
                    var deviceSessionRecord = SessionsToDownload.First(ds => ds.DeviceSessionId == $"{wearableSessionInfo.SessionId}");
                    var sessionDataDownloader = SessionDataDownloaders[wearableSessionInfo.SessionId];

                    var readings = await sessionDataDownloader.Start();
                    await CommitAllEventsToPermanentStorage(wearableSessionInfo, readings, studySession);
                    
                    // Marking Downloaded and committing before the device delete means a failed
                    // delete leaves the stored record at Downloaded rather than Deleted.
                    deviceSessionRecord.State = SensorDeviceSession.States.Downloaded;
                    studySession = await StudySessionManager.CommitSession(studySession);

                    // CommitSession returns a session object, and the record is looked up again in
                    // it (by id and BravevanV3 type) so the Deleted state is set on the object
                    // that is committed next; if nothing matches, the assignment below throws
                    // after the device session is already gone.
                    deviceSessionRecord =
                        studySession.SensorDeviceSessions
                            .FirstOrDefault(ds => ds.DeviceSessionId == $"{wearableSessionInfo.SessionId}" && ds.DeviceType == DeviceTypes.BravevanV3);

                    await DeleteWearableSession(wearableSessionInfo);
                    
                    deviceSessionRecord.State = SensorDeviceSession.States.Deleted;
                    studySession = await StudySessionManager.CommitSession(studySession);
                }
            }
            finally
            {
                WearableModel.IsDownloading = false;
            }
        }

        /// <summary>
        /// Session events are committed first because the segmented paths need their pause and
        /// resume times; GetWearableSessionEvents throws if the download has no
        /// WearableSessionEvent entry.
        /// </summary>
        private async Task CommitAllEventsToPermanentStorage(SessionInfo wearableSession, IEnumerable<CompletedDataDownload> dataDownloads, StudySession studySession)
        {
            var wearableSessionEvents = GetWearableSessionEvents(dataDownloads);
            await CommitWearableSessionEvents(wearableSessionEvents, studySession);

            // Data types in neither list are never committed, and a type in both lists would be
            // committed twice.
            var continuousDataDownloads = GetDownloadObjectsForContinuousDataTypes(dataDownloads, ActivityDeviceConfigs);
            var segementedDataDownloads = GetDownloadObjectsForDutyCycleSegmentedDataTypes(dataDownloads, ActivityDeviceConfigs);
            
            // Both queries are lazy, so Count enumerates them once here and the loops enumerate
            // them again. Example: 3 continuous plus 1 segmented download report 25, 50, 75, then
            // 100.
            int totalCount = continuousDataDownloads.Count() + segementedDataDownloads.Count();
            int progress = 0;
            foreach (var dataDownload in continuousDataDownloads)
            {
                // RR-interval readings get per-beat timestamps instead of a fixed sample spacing,
                // so they take their own path.
                if (dataDownload.DataType == typeof(RRIntervalReading))
                    await TimestampAndCommitContinuousRriData(dataDownload, wearableSession, studySession);
                else
                    await TimestampAndCommitContinuousData(dataDownload, wearableSession, studySession);
                
                progress += 1;
                SaveToDiskProgressTrackers[wearableSession.SessionId].Progress = (double) progress / totalCount * 100;
            }
            foreach (var dataDownload in segementedDataDownloads)
            {
                if (dataDownload.DataType == typeof(RRIntervalReading))
                    await TimestampAndCommitSegmentedRriData(dataDownload, wearableSessionEvents, studySession, wearableSession);
                else
                    await TimestampAndCommitSegmentedData(dataDownload, wearableSessionEvents, studySession, wearableSession);
                
                progress += 1;
                SaveToDiskProgressTrackers[wearableSession.SessionId].Progress = (double) progress / totalCount * 100;
            }
            // Forces completion even when no data types matched and neither loop ran.
            SaveToDiskProgressTrackers[wearableSession.SessionId].Progress = 100;
        }

        private async Task TimestampAndCommitContinuousData(CompletedDataDownload readingsDownload, SessionInfo wearableSession, StudySession studySession)
        {
            // In the continuous path the first reading sits exactly at the session start, unlike
            // the segmented paths, which start one sample period later.
            var readingTime = wearableSession.LocalStartTime;
            var convertReadingToEventFn = ReadingToEventFunctions[readingsDownload.DataType];
            var sensorConstants =
                MemoryConstants.Sensors(WearableDevice.Version.DeviceVersion).First(reading => reading.ReadingType == readingsDownload.DataType);
            // Example: SampleRateHz 25 gives 1f/25, about 0.04 s between readings. A rate of zero
            // gives an infinite value, and TimeSpan.FromSeconds throws OverflowException.
            var timeBetweenReadings = TimeSpan.FromSeconds(1f/sensorConstants.SampleRateHz);
                
            // Data must be an object[]; any other runtime type makes the cast throw
            // InvalidCastException.
            foreach (object reading in (object[])readingsDownload.Data)
            {
                var _event = convertReadingToEventFn.Invoke(reading, readingTime);
                WearableModel.SetWearableEventFields(_event as WearableDataEvent);
                
                // Events are committed one at a time, awaiting each before moving the clock
                // forward.
                await StudyDataManager.CommitEvent(_event, studySession);

                readingTime += timeBetweenReadings;
            }
        }

        private async Task TimestampAndCommitContinuousRriData(CompletedDataDownload readingsDownload, SessionInfo wearableSession, StudySession studySession)
        {
            var sensorConstants =
                MemoryConstants.Sensors(WearableDevice.Version.DeviceVersion).First(reading => reading.ReadingType == readingsDownload.DataType);
            // Measurement time starts one sample period after the session start but then advances
            // a fixed second per reading group, independent of the sample rate.
            var nextMeasurementTime = wearableSession.LocalStartTime + TimeSpan.FromSeconds(1f / sensorConstants.SampleRateHz);
            var timeBetweenReadings = TimeSpan.FromSeconds(1);
            RRIntervalReading previousReading = null;
                
            foreach (RRIntervalReading reading in ((object[])readingsDownload.Data).Cast<RRIntervalReading>())
            {
                var studyEvent = new RRIntervalDataEvent {Reading = reading};
                WearableModel.SetWearableEventFields(studyEvent);

                reading.MeasurementTimeStamp = nextMeasurementTime;
                // The first reading, or one with no RR interval, beats at its measurement time;
                // otherwise the beat is the previous beat minus this interval. Example: previous
                // beat 10:00:05.000 and interval 800 ms give 10:00:04.200, so beats within a group
                // run backward in time.
                if (previousReading == null || !reading.RRInterval.HasValue)
                    reading.BeatTimeStamp = reading.MeasurementTimeStamp;
                else
                    reading.BeatTimeStamp = previousReading.BeatTimeStamp.Value.AddMilliseconds(-reading.RRInterval.Value);
                
                // A reading with group index 0 takes the current time and then moves it one second
                // on. For indices 0, 1, 2, 0 at start T, the first reading gets T and the next two
                // and the second 0 all get T+1 s.
                if (reading.ReadingGroupIndex == 0)
                    nextMeasurementTime += timeBetweenReadings;
                
                // The event is stamped with the beat time, not the measurement time.
                studyEvent.Time = reading.BeatTimeStamp.Value;
                
                await StudyDataManager.CommitEvent(studyEvent, studySession);

                // Readings without an interval still become the previous reading, so the chain
                // restarts from their measurement time.
                previousReading = reading;
            }
        }

        private async Task TimestampAndCommitSegmentedData(CompletedDataDownload dataDownload, WearableSessionEvent[] wearableSessionEvents,
            StudySession studySession, SessionInfo session)
        {
            var sensorConstants = MemoryConstants.Sensors(WearableDevice.Version.DeviceVersion).First(reading => reading.ReadingType == dataDownload.DataType);
            
            var readingTime = session.LocalStartTime + TimeSpan.FromSeconds(1f / sensorConstants.SampleRateHz);
            var convertReadingToEventFn = ReadingToEventFunctions[dataDownload.DataType];
            var timeBetweenReadings = TimeSpan.FromSeconds(1f/sensorConstants.SampleRateHz);
                
            // Searching after MinValue finds the first pause in array order; if there is none,
            // MaxValue means the gap check below never fires.
            var nextPauseTime = GetNextSessionPauseEventTime(wearableSessionEvents, DateTime.MinValue);
            foreach (var reading in (object[])dataDownload.Data)
            {
                var studyEvent = convertReadingToEventFn.Invoke(reading, readingTime);
                
                WearableModel.SetWearableEventFields(studyEvent as WearableDataEvent);
                
                await StudyDataManager.CommitEvent(studyEvent, studySession);
                
                var nextReadingTime = readingTime + timeBetweenReadings;
                // Example at 1 Hz: reading at 10:00:09 with a pause at 10:00:09.5 makes the next
                // time 10:00:10 fall past the pause, so the clock jumps to the following resume,
                // say 10:05:00, plus one period, giving 10:05:01. With no later resume the loop
                // stops, and the remaining readings are not committed.
                if (nextReadingTime > nextPauseTime)
                {
                    var nextResumeTime = GetNextSessionResumeEventTime(wearableSessionEvents, nextPauseTime);
                    if (nextResumeTime == null) 
                        break;
                    nextReadingTime = nextResumeTime.Value + TimeSpan.FromSeconds(1f / sensorConstants.SampleRateHz);
                    nextPauseTime = GetNextSessionPauseEventTime(wearableSessionEvents, nextResumeTime.Value);
                }

                readingTime = nextReadingTime;
            }
        }
        
        /// <summary>
        /// Same beat timing as the continuous RRI path, plus the pause/resume skipping of the
        /// segmented path; only group-0 readings advance time, so only they check for a pause.
        /// </summary>
        private async Task TimestampAndCommitSegmentedRriData(CompletedDataDownload dataDownload, WearableSessionEvent[] wearableSessionEvents,
            StudySession studySession, SessionInfo session)
        {
            var sensorConstants = MemoryConstants.Sensors(WearableDevice.Version.DeviceVersion).First(reading => reading.ReadingType == dataDownload.DataType);
            var nextMeasurementTime = session.LocalStartTime + TimeSpan.FromSeconds(1f / sensorConstants.SampleRateHz);
            var timeBetweenReadings = TimeSpan.FromSeconds(1);
                
            var nextPauseTime = GetNextSessionPauseEventTime(wearableSessionEvents, DateTime.MinValue);
            RRIntervalReading previousReading = null;
            foreach (RRIntervalReading reading in ((object[])dataDownload.Data).Cast<RRIntervalReading>())
            {
                var studyEvent = new RRIntervalDataEvent {Reading = reading};
                WearableModel.SetWearableEventFields(studyEvent);

                reading.MeasurementTimeStamp = nextMeasurementTime;
                if (previousReading == null || !reading.RRInterval.HasValue)
                    reading.BeatTimeStamp = reading.MeasurementTimeStamp;
                else
                    reading.BeatTimeStamp = previousReading.BeatTimeStamp.Value.AddMilliseconds(-reading.RRInterval.Value);
                
                if (reading.ReadingGroupIndex == 0)
                {
                    nextMeasurementTime += timeBetweenReadings;
                    if (nextMeasurementTime > nextPauseTime)
                    {
                        var nextResumeTime = GetNextSessionResumeEventTime(wearableSessionEvents, nextPauseTime);
                        if (nextResumeTime == null) 
                            break;
                        // After a resume the clock restarts one sample period past the resume
                        // time, matching how the session start is offset above.
                        nextMeasurementTime = nextResumeTime.Value + TimeSpan.FromSeconds(1f / sensorConstants.SampleRateHz);
                        nextPauseTime = GetNextSessionPauseEventTime(wearableSessionEvents, nextResumeTime.Value);
                    }
                }
                
                studyEvent.Time = reading.BeatTimeStamp.Value;
                
                await StudyDataManager.CommitEvent(studyEvent, studySession);

                previousReading = reading;
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no download carries WearableSessionEvent
        /// data; a non-object[] Data throws InvalidCastException.
        /// </summary>
        private static WearableSessionEvent[] GetWearableSessionEvents(IEnumerable<CompletedDataDownload> readingDownloads)
        {
            return ((object[])readingDownloads
                .First(r => r.DataType == typeof(WearableSessionEvent))
                .Data)
                .Select(e => (WearableSessionEvent) e)
                .ToArray();
        }

        /// <summary>
        /// Returns a lazy filter over the downloads, keeping those whose type is in the set
        /// MemoryConstants derives from the device configs.
        /// </summary>
        private IEnumerable<CompletedDataDownload> GetDownloadObjectsForDutyCycleSegmentedDataTypes(IEnumerable<CompletedDataDownload> readingDownloads, BravevanDeviceConfigs deviceConfigs)
        {
            var continuousDataTypes = MemoryConstants.GetDutyCycledSegmentedDataTypes(deviceConfigs);
            return readingDownloads.Where(r => continuousDataTypes.Contains(r.DataType));
        }
        
        /// <summary>
        /// Like the segmented filter, but keeps the types MemoryConstants reports as continuous for
        /// these configs.
        /// </summary>
        private IEnumerable<CompletedDataDownload> GetDownloadObjectsForContinuousDataTypes(IEnumerable<CompletedDataDownload> readingDownloads, BravevanDeviceConfigs deviceConfigs)
        {
            var continuousDataTypes = MemoryConstants.GetContinuousDataTypes(deviceConfigs);
            return readingDownloads.Where(r => continuousDataTypes.Contains(r.DataType));
        }

        /// <summary>
        /// Session events keep the device's own EventTime rather than a computed time.
        /// </summary>
        private async Task CommitWearableSessionEvents(WearableSessionEvent[] wearableSessionEvents, StudySession studySession)
        {
            foreach (var eventReading in wearableSessionEvents)
            {
                var _event = new WearableSessionEventDataEvent
                {
                    Event = eventReading,
                    Time = eventReading.EventTime
                };
                WearableModel.SetWearableEventFields(_event);
                
                await StudyDataManager.CommitEvent(_event, studySession);
            }
        }

        /// <summary>
        /// The first matching pause in array order after the given time, not necessarily the
        /// earliest; MaxValue stands for "no further pause" so comparisons simply never exceed it.
        /// </summary>
        private static DateTime GetNextSessionPauseEventTime(WearableSessionEvent[] sessionEvents, DateTime greaterThan) => 
            sessionEvents.Where(e => e.EventType == EventTypes.PauseSession).FirstOrDefault(e => e.EventTime > greaterThan)?.EventTime ?? DateTime.MaxValue;

        /// <summary>
        /// Returns null when no later resume exists, which the callers treat as the end of usable
        /// data.
        /// </summary>
        private static DateTime? GetNextSessionResumeEventTime(WearableSessionEvent[] sessionEvents, DateTime greaterThan) =>
            sessionEvents.Where(e => e.EventType == EventTypes.ResumeSession).FirstOrDefault(e => e.EventTime > greaterThan)?.EventTime;

        /// <summary>
        /// The cache entry is removed and progress set only after the device delete finishes; if
        /// DeleteSession throws, both stay unchanged and the delete tracker jumps straight from 0
        /// to 100 only on success.
        /// </summary>
        private async Task DeleteWearableSession(SessionInfo session)
        {
            await WearableDevice.Sessions.DeleteSession(session.SessionId);
            WearableModel.SessionsCache.Remove(session);
            DeleteSessionProgressTrackers[session.SessionId].Progress = 100;
        }
    }
}

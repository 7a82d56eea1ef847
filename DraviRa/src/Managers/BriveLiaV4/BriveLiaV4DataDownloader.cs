/*
 * Downloads recorded sessions from a V4 wearable, turns each measurement batch into timed study
 * events, commits them to the study session and, unless settings say otherwise, deletes each
 * session from the device afterwards. The constructor picks the sessions to handle by matching the
 * requested device session IDs against the model's cached on-device IDs. For each picked session
 * it creates one session downloader and a save tracker and a delete tracker, all keyed by that ID.
 * Start repeats the same matching and then, for each session in turn, downloads it, saves it
 * through CommitAllEventsToPermanentStorage and SaveToStudyEvents, and deletes it. The per-session
 * trackers feed one weighted progress that is written into the model's DownloadProgress.
 */
using Bravevan.DependencyInjection;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.GardeVex.Entities.ProtoClasses.Api.Convenience;
using Bravevan.GardeVex.Entities.ProtoClasses.Device;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Entities.ProtoClasses.Setting;
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Managers;
using Bravevan.Logging;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Types.Progression;
using Bravevan.Util;
using Bravevan.Util.DatesAndTime;
using Bravevan.Util.Exceptions;
using Bravevan.Xamarin.Exceptions;
using Bravevan.Xamarin.Managers.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Bravevan.Backgrounding;

namespace DraviRa.Managers.BriveLiaV4
{
    public class BriveLiaV4DataDownloader
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        public BriveLiaV4Model WearableModel { get; }
        /// <summary>
        /// Study session records requested by the caller. Only those whose DeviceSessionId parses
        /// to an ID present in the model's SessionIdsCache are processed.
        /// </summary>
        readonly SensorDeviceSession[] SessionsToDownload;
        /// <summary>
        /// These services are resolved from the injector on every access rather than held in
        /// fields.
        /// </summary>
        private AppState AppState => Injector.Get<AppState>();
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        private IBackgroundingManager BackgroundingManager => Injector.Get<IBackgroundingManager>();

        /// <summary>
        /// Per-session state keyed by on-device session ID. CommitAllEventsToPermanentStorage
        /// writes the save tracker and DeleteWearableSession writes the delete tracker, so every ID
        /// they use must have been registered by the constructor, or the indexer throws
        /// KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<uint, ProgressTracker>
            SaveToDiskProgressTrackers = new Dictionary<uint, ProgressTracker>();
        private readonly Dictionary<uint, ProgressTracker>
            DeleteSessionProgressTrackers = new Dictionary<uint, ProgressTracker>();
        private readonly Dictionary<uint, WearableSessionDataDownloader>
            SessionDataDownloaders = new Dictionary<uint, WearableSessionDataDownloader>();
        /// <summary>
        /// Combines all per-session trackers and downloaders into the single value reported through
        /// the model.
        /// </summary>
        readonly SegmentedProgress OverallProgressTracker;

        public BriveLiaV4DataDownloader(BriveLiaV4Model wearableModel, SensorDeviceSession[] sensorSessionsToDownload)
        {
            WearableModel = wearableModel;
            SessionsToDownload = sensorSessionsToDownload;

            // int.Parse throws FormatException for a DeviceSessionId that is not a plain integer.
            // The query is lazy and is re-run for each cached ID checked below.
            var idsOfSessionsToDownload = sensorSessionsToDownload.Select(ds => int.Parse(ds.DeviceSessionId));
            // The result follows the order of SessionIdsCache, not the order of the requested
            // array. A requested ID that is not in the cache gets no downloader and is never
            // downloaded.
            var wearableSessionIdList = WearableModel.SessionIdsCache
                .Where(onDeviceSessionId => idsOfSessionsToDownload.Any(idToDownload => idToDownload == onDeviceSessionId))
                .ToArray();

            var progressSegments = new Dictionary<IProgress, double>();
            foreach (var wearableSessionId in wearableSessionIdList)
            {
                var sessionDataDownloader = new WearableSessionDataDownloader(wearableModel.Device);
                var deleteSessionProgressTracker = new ProgressTracker();
                var saveToDiskProgressTracker = new ProgressTracker();
                // Dictionary.Add throws ArgumentException if the cache holds the same ID twice.
                SessionDataDownloaders.Add(wearableSessionId, sessionDataDownloader);
                SaveToDiskProgressTrackers.Add(wearableSessionId, saveToDiskProgressTracker);
                DeleteSessionProgressTrackers.Add(wearableSessionId, deleteSessionProgressTracker);

                // Each session gets weights of 78 for downloading, 20 for saving and 2 for
                // deleting. With deletion skipped, each session carries 98 units instead of 100.
                progressSegments.Add(sessionDataDownloader, 78);
                progressSegments.Add(saveToDiskProgressTracker, 20);
                // When deletion is skipped, the delete tracker is still created and stored but is
                // left out of the overall progress, so it has no effect there.
                if (!AppState.Settings.SkipDeleteAfterSessionDownload)
                {
                    progressSegments.Add(deleteSessionProgressTracker, 2);
                }
            }

            OverallProgressTracker = new SegmentedProgress(progressSegments);
            OverallProgressTracker.OnProgress +=
                progress =>
                {
                    wearableModel.DownloadProgress = progress;
                };

            // Maps a measurement batch type to a converter that turns one batch into events. Each
            // converter starts at the batch's Unix-seconds timestamp and moves forward one step
            // per sample. The rate dictionary is supplied by SaveToStudyEvents and is looked up by
            // batch type before the per-second default is used.
            MeasurementToEventsFunctions = new Dictionary<Type, Func<object, Dictionary<Type, TimeSpan>, WearableV4DataEvent[]>>
            {
                {
                    typeof(TimedHeartRateMeasurement),
                    (timedMeasurementObject, sampleRates) =>
                    {
                        var timedMeasurement = (TimedHeartRateMeasurement) timedMeasurementObject;
                        var measurementStartTime = DatesUtil.FromUnixTimeSeconds(timedMeasurement.Timestamp);
                        var measurementList = new List<WearableV4DataEvent>();
                        // Without a stored rate for this type, samples are assumed to be evenly
                        // spread over one second. Example: 4 samples give a step of 1/4 s, so
                        // samples sit at +0, +250, +500 and +750 ms. A batch with zero samples
                        // stores no rate, and the loop below never runs, so no step is applied.
                        var sampleRate = timedMeasurement.Data.Count == 0 ? TimeSpan.Zero : sampleRates.GetOrDefault(
                            typeof(TimedHeartRateMeasurement),
                            () => TimeSpan.FromSeconds(1f / timedMeasurement.Data.Count));
                        foreach (var measurement in timedMeasurement.Data)
                        {
                            // Each heart-rate sample yields one heart-rate event and one PPG event
                            // with the same time, plus one event per RR interval.
                            measurementList.Add(
                                new HeartRateV4DataEvent()
                                {
                                    Reading = measurement,
                                    Time = measurementStartTime
                                });

                            measurementList.Add(
                                new PpgV4DataEvent()
                                {
                                    Time = measurementStartTime,
                                    RedWavelength = measurement.RedWavelength,
                                    GreenWavelength = measurement.GreenWavelength,
                                    InfraredWavelength = measurement.IrWavelength
                                });

                            foreach (RRI rri in measurement.Rri)
                            {
                                measurementList.Add(
                                    new RrIntervalV4DataEvent()
                                    {
                                        RriMs = (int) rri.RriMs,
                                        Time = measurementStartTime.AddMilliseconds(rri.OffsetMs)
                                    });
                            }

                            measurementStartTime += sampleRate;
                        }

                        WearableV4DataEvent[] events = measurementList.ToArray();
                        return events;
                    }
                },
                {
                    typeof(TimedSkinTemperatureMeasurement),
                    (timedMeasurementObject, sampleRates) =>
                    {
                        var timedMeasurement = (TimedSkinTemperatureMeasurement) timedMeasurementObject;
                        var measurementStartTime = DatesUtil.FromUnixTimeSeconds(timedMeasurement.Timestamp);
                        var measurementList = new List<WearableV4DataEvent>();
                        // Timing works as in the heart-rate converter. For example, 2 samples are
                        // placed 500 ms apart.
                        var sampleRate = timedMeasurement.Data.Count == 0 ? TimeSpan.Zero : sampleRates.GetOrDefault(
                            typeof(TimedSkinTemperatureMeasurement),
                            () => TimeSpan.FromSeconds(1f / timedMeasurement.Data.Count));
                        foreach (var measurement in timedMeasurement.Data)
                        {
                            measurementList.Add(
                                new SkinTempV4DataEvent()
                                {
                                    Reading = measurement,
                                    Time = measurementStartTime
                                });

                            measurementStartTime += sampleRate;
                        }

                        WearableV4DataEvent[] events = measurementList.ToArray();
                        return events;
                    }
                },
                {
                    typeof(TimedEdaMeasurement),
                    (timedMeasurementObject, sampleRates) =>
                    {
                        var timedMeasurement = (TimedEdaMeasurement) timedMeasurementObject;
                        var measurementStartTime = DatesUtil.FromUnixTimeSeconds(timedMeasurement.Timestamp);
                        var measurementList = new List<WearableV4DataEvent>();
                        var sampleRate = timedMeasurement.Data.Count == 0 ? TimeSpan.Zero : sampleRates.GetOrDefault(
                            typeof(TimedEdaMeasurement),
                            () => TimeSpan.FromSeconds(1f / timedMeasurement.Data.Count));
                        foreach (EdaMeasurement measurement in timedMeasurement.Data)
                        {
                            measurementList.Add(
                                new EdaV4DataEvent()
                                {
                                    Reading = measurement,
                                    Time = measurementStartTime
                                });

                            measurementStartTime += sampleRate;
                        }

                        WearableV4DataEvent[] events = measurementList.ToArray();
                        return events;
                    }
                },
                {
                    typeof(TimedAccelMeasurement),
                    (timedMeasurementObject, sampleRates) =>
                    {
                        var timedMeasurement = (TimedAccelMeasurement) timedMeasurementObject;
                        var measurementStartTime = DatesUtil.FromUnixTimeSeconds(timedMeasurement.Timestamp);
                        var measurementList = new List<WearableV4DataEvent>();
                        var sampleRate = timedMeasurement.Data.Count == 0 ? TimeSpan.Zero : sampleRates.GetOrDefault(
                            typeof(TimedAccelMeasurement),
                            () => TimeSpan.FromSeconds(1f / timedMeasurement.Data.Count));
                        foreach (AccelMeasurement measurement in timedMeasurement.Data)
                        {
                            measurementList.Add(
                                new AccelV4DataEvent()
                                {
                                    Reading = measurement,
                                    Time = measurementStartTime
                                });

                            measurementStartTime += sampleRate;
                        }

                        WearableV4DataEvent[] events = measurementList.ToArray();
                        return events;
                    }
                },
                {
                    typeof(TimedActigraphyMeasurement),
                    (timedMeasurementObject, sampleRates) =>
                    {
                        var timedMeasurement = (TimedActigraphyMeasurement) timedMeasurementObject;
                        var measurementStartTime = DatesUtil.FromUnixTimeSeconds(timedMeasurement.Timestamp);
                        var measurementList = new List<WearableV4DataEvent>();
                        var sampleRate = timedMeasurement.Data.Count == 0 ? TimeSpan.Zero : sampleRates.GetOrDefault(
                            typeof(TimedActigraphyMeasurement),
                            () => TimeSpan.FromSeconds(1f / timedMeasurement.Data.Count));
                        foreach (ActigraphyMeasurement measurement in timedMeasurement.Data)
                        {
                            measurementList.Add(new ActigraphyV4DataEvent()
                            {
                                Reading = measurement,
                                Time = measurementStartTime
                            });

                            measurementStartTime += sampleRate;
                        }

                        WearableV4DataEvent[] events = measurementList.ToArray();
                        return events;
                    }
                }
            };
        }

        private readonly Dictionary<Type, Func<object, Dictionary<Type, TimeSpan>, WearableV4DataEvent[]>>
            MeasurementToEventsFunctions;

        /// <summary>
        /// Runs the whole download on a thread-pool task. The Bluetooth background capability and
        /// IsDownloading stay set until the finally block. That block runs whether the loop
        /// completes or throws, so an exception in one session stops the remaining sessions but
        /// still clears the flag and releases the capability.
        /// </summary>
        public Task Start(StudySession studySession) => Task.Run(async () =>
        {
            try
            {
                await BackgroundingManager.EnableCapability(BackgroundingCapabilities.BluetoothCentral);

                WearableModel.DownloadProgress = 0;
                WearableModel.IsDownloading = true;

                // The compression choice is applied to the device before any session is fetched,
                // so it holds for every session in this run.
                WearableModel.Device.Measurements.UseCompressionIfPossible = !AppState.Settings.TurnOffWearableDataCompression;

                // This is the same matching as in the constructor, so these IDs are the keys that
                // the downloaders and trackers were stored under.
                var idsOfSessionsToDownload = SessionsToDownload.Select(ds => int.Parse(ds.DeviceSessionId));
                var wearableSessionIdList = WearableModel.SessionIdsCache
                    .Where(onDeviceSessionId => idsOfSessionsToDownload.Any(idToDownload => idToDownload == onDeviceSessionId))
                    .ToArray();

                Logger.TraceFn($"Sessions to Download: {string.Join(", ", wearableSessionIdList)}");

                foreach (var wearableSessionId in wearableSessionIdList)
                {
                    // First throws if no requested record has this ID. The match compares the
                    // string form of the on-device ID.
                    SensorDeviceSession deviceSessionRecord = SessionsToDownload
                        .First(ds => ds.DeviceSessionId == $"{wearableSessionId}");

                    WearableSessionDataDownloader sessionDataDownloader = this.SessionDataDownloaders[wearableSessionId];
                    SessionInfo wearableSession = await this.WearableModel.Device.Session.GetById(wearableSessionId);
                    // The whole session is downloaded before saving starts. This downloader is the
                    // 78-weight progress segment.
                    IEnumerable<CompletedDataDownload> dataDownloads = await sessionDataDownloader.Start(wearableSession);
                    await this.CommitAllEventsToPermanentStorage(
                        wearableSession,
                        dataDownloads,
                        studySession);

                    if (!AppState.Settings.SkipDeleteAfterSessionDownload)
                    {
                        // The ClearingWearableDevice state is committed before the device
                        // deletion, so the stored session already shows that clearing began even
                        // if the deletion then throws.
                        deviceSessionRecord.State = SensorDeviceSession.States.ClearingWearableDevice;
                        studySession = await StudySessionManager.CommitSession(studySession);

                        // The record is looked up again in the session that CommitSession
                        // returned, so the WearableDeviceCleared state is set on a record of the
                        // session that is committed next. Only records with the V4 device type
                        // match.
                        deviceSessionRecord = studySession.SensorDeviceSessions
                            .FirstOrDefault(
                                ds => ds.DeviceSessionId == $"{wearableSessionId}"
                                      && ds.DeviceType == DeviceTypes.BravevanV4);

                        await this.DeleteWearableSession(wearableSessionId);

                        deviceSessionRecord.State = SensorDeviceSession.States.WearableDeviceCleared;
                        studySession = await StudySessionManager.CommitSession(studySession);
                    }
                }
            }
            finally
            {
                WearableModel.IsDownloading = false;

                await BackgroundingManager.DisableCapability(BackgroundingCapabilities.BluetoothCentral);
            }
        });

        /// <summary>
        /// Saves each completed download in sequence and gives each download an equal share of the
        /// session's save progress; for example, with 3 downloads each one is a third.
        /// dataDownloads is enumerated three times, for the count, the trackers and the saves, and
        /// progressTrackers[index] relies on the same order each time.
        /// </summary>
        private async Task CommitAllEventsToPermanentStorage(
            SessionInfo wearableSession,
            IEnumerable<CompletedDataDownload> dataDownloads,
            StudySession studySession)
        {
            int totalCount = dataDownloads.Count();
            int index = 0;
            var progressTrackers = new List<ProgressTracker>();
            var progressSegments = new Dictionary<IProgress, double>();
            foreach (var _ in dataDownloads)
            {
                var progressTracker = new ProgressTracker();
                progressTrackers.Add(progressTracker);
                progressSegments.Add(progressTracker, 1);
            }

            var overallProgress = new SegmentedProgress(progressSegments);
            overallProgress.OnProgress += (double progressPercentage) =>
            {
                // The lookup uses Config.Id of the fetched session, which must equal the ID the
                // trackers were registered under in the constructor.
                SaveToDiskProgressTrackers[wearableSession.Config.Id].Progress = progressPercentage;
            };

            foreach (CompletedDataDownload dataDownload in dataDownloads)
            {
                Logger.TraceFn(dataDownload.DataType.Name);

                await this.SaveToStudyEvents(
                    dataDownload,
                    studySession,
                    progressTrackers[index]);

                index += 1;
            }
            // The final 100 covers downloads that were skipped as empty and the last batch of each
            // download, whose own tracker stops short of 100.
            SaveToDiskProgressTrackers[wearableSession.Config.Id].Progress = 100;
        }

        /// <summary>
        /// Converts every measurement batch of one download into events and commits them one at a
        /// time, in order, awaiting each commit. The converter is chosen by the download's
        /// DataType. The indexer throws KeyNotFoundException for any type other than the five
        /// registered.
        /// </summary>
        private async Task SaveToStudyEvents(
            CompletedDataDownload sensorDataDownload,
            StudySession studySession,
            ProgressTracker progressTracker)
        {
            // Data is expected to be an object array. Downloads with no measurements
            // are skipped and nothing from them is saved. Their progress segment stays at zero
            // until the final 100 is set.
            int measurementCount = ((object[])sensorDataDownload.Data).Length;
            if (measurementCount < 1)
                return;

            var convertMeasurementToEventsFn = this.MeasurementToEventsFunctions[sensorDataDownload.DataType];

            // One rate dictionary is created per download and passed to every batch in it; this
            // method itself adds no entries.
            Dictionary<Type, TimeSpan> sampleRates = new Dictionary<Type, TimeSpan>();
            var index = 0;
            foreach (object measurement in ((object[])sensorDataDownload.Data))
            {
                WearableV4DataEvent[] events = convertMeasurementToEventsFn(measurement, sampleRates);

                foreach (WearableV4DataEvent _event in events)
                {
                    this.SetWearableEventFields(_event);
                    await this.StudyDataManager.CommitEvent(_event, studySession);
                }

                // Progress is computed from the index before it is incremented. With 4 batches it
                // reports 0, 25, 50 and 75, and the caller's final 100 completes it.
                progressTracker.Progress = (index / (double)measurementCount) * 100;

                index++;
            }
        }

        /// <summary>
        /// Deletes the session on the device first. The ID is removed from SessionIdsCache only
        /// after that call returns, so downloaders built from the cache later no longer select it.
        /// </summary>
        private async Task DeleteWearableSession(uint sessionId)
        {
            await WearableModel.Device.Session.Delete(sessionId);
            WearableModel.SessionIdsCache.Remove(sessionId);
            DeleteSessionProgressTrackers[sessionId].Progress = 100;
        }

        /// <summary>
        /// Stamps each event with the connected device's ID and its hardware and firmware versions
        /// just before it is committed.
        /// </summary>
        private void SetWearableEventFields(WearableV4DataEvent wearableDataEvent)
        {
            wearableDataEvent.DeviceId = WearableModel.DeviceId;
            wearableDataEvent.HardwareVersion = WearableModel.Device.PublicInfo.HardwareVersion;
            wearableDataEvent.FirmwareVersion = WearableModel.Device.PublicInfo.FirmwareVersion;
        }
    }
}

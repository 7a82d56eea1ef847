/*
 * Downloads a stored session's readings from a device's memory one file at a time and collects the
 * results. The constructor builds a WearableDownloadProgressTracker from the session's
 * saved-to-memory sensors, and OnProgress subscribes straight to that tracker. Start resets the
 * tracker and then downloads sequentially: heart rate and RR intervals, skin temperature, EDA,
 * environment, motion and battery, each only if its sensor was saved to memory. Session events are
 * always downloaded last. Each finished file is appended to ReadingDownloads.
 */
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.GardeVex.Entities;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.Types.Progression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace SelbeVan.HapticDevices.Helpers
{
    /// <summary>
    /// Downloads all the readings of an <see cref="SessionInfo"/>
    /// from an <see cref="WearableDevice"/> and notifies of the download progress.
    /// </summary>
    public class WearableSessionDataDownloader : IProgress
    {
        private static readonly Bravevan.Logging.ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();

        private readonly WearableDownloadProgressTracker ProgressTracker;

        public SessionInfo Session { get; }
        public HapticDevice WearableDevice { get; }

        /// <summary>
        /// Only DownloadSessionDataFile adds to this list; ReadingDownloads wraps it read-only, so
        /// the wrapper also reflects later additions.
        /// </summary>
        private readonly List<CompletedDataDownload> _readingDownloads = new List<CompletedDataDownload>();
        public IEnumerable<CompletedDataDownload> ReadingDownloads => _readingDownloads.AsReadOnly();

        public WearableSessionDataDownloader(HapticDevice wearableDevice, SessionInfo session)
        {
            Session = session;
            WearableDevice = wearableDevice;

            // The tracker and DownloadDataFromSession are both driven by SavedToMemorySensors,
            // which keeps the progress segments in line with the files that get fetched.
            ProgressTracker = new WearableDownloadProgressTracker(session.SensorsState.SavedToMemorySensors, wearableDevice.Version.DeviceVersion);
        }

        /// <summary>
        /// The accessors pass subscribers straight to the tracker's event, so this class stores no
        /// handlers of its own.
        /// </summary>
        public event Action<double> OnProgress
        {
            add => ProgressTracker.OnProgress += value;
            remove => ProgressTracker.OnProgress -= value;
        }

        public async Task<IEnumerable<CompletedDataDownload>> Start()
        {
            // Zeroes every segment so that a repeated Start reports progress from zero.
            ProgressTracker.Reset();
            await DownloadDataFromSession(Session);

            return ReadingDownloads;
        }

        private async Task DownloadDataFromSession(SessionInfo session)
        {
            // Resolutions are read from the device at download time and sent with the session to
            // each memory download.
            var sessionConfigs = new SessionConfigs(session, new HapticDevices.Entities.V3.SensorsConfigs
            {
                GyroscopeResolution = WearableDevice.Gyroscope.SensorResolution,
                AccelerometerResolution = WearableDevice.Accelerometer.SensorResolution
            });

            // A saved heart-rate sensor yields two files: heart rate readings and RR intervals.
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.HeartRate))
            {
                await DownloadSessionDataFile<HeartRateReading>(sessionConfigs);
                await DownloadSessionDataFile<RRIntervalReading>(sessionConfigs);
            }
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.SkinTemperature))
                await DownloadSessionDataFile<SkinTemperatureReading>(sessionConfigs);
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.SkinConductivity))
                await DownloadSessionDataFile<EdaReading>(sessionConfigs);
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.Environment))
                await DownloadSessionDataFile<EnvironmentReading>(sessionConfigs);
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.Motion))
                await DownloadSessionDataFile<RawMotionReading>(sessionConfigs);
            if (session.SensorsState.SavedToMemorySensors.Contains(WearableSensors.Battery))
                await DownloadSessionDataFile<BatteryRawDataReading>(sessionConfigs);
            // Fetched unconditionally, which matches the session-events segment the tracker always
            // registers.
            await DownloadSessionDataFile<WearableSessionEvent>(sessionConfigs);
        }

        private async Task DownloadSessionDataFile<DataType>(SessionConfigs sessionConfigs)
        {
            // The duration stored in CompletedDataDownload runs from here, so it includes setting
            // up the download as well as the transfer.
            var downloadStartTime = DateTime.Now;
            var readingsDownloadProcess = await WearableDevice.Memory.Download<DataType>(sessionConfigs, WearableDevice.Version.DeviceVersion);
            // The device reports an int percentage, which goes to this data type's segment.
            readingsDownloadProcess.OnProgress += (int progressPercentage) => ProgressTracker.SetProgress<DataType>(progressPercentage);

            var readings = await readingsDownloadProcess.Task;

            // Readings are cast to object with their type recorded alongside, so downloads of
            // every reading type fit in one list.
            _readingDownloads.Add(new CompletedDataDownload(typeof(DataType), readings.Cast<object>(), DateTime.Now - downloadStartTime));
            // Sets the segment to 100 once the task completes, even if the last reported
            // percentage was lower.
            ProgressTracker.SetProgress<DataType>(100);
        }
    }
}

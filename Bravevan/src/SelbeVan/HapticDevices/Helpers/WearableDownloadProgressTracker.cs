/*
 * Combines per-reading download progress into one overall figure. The constructor creates one
 * ProgressTracker for each memory reading of each enabled sensor, plus one for session events.
 * Each tracker is weighted in a SegmentedProgress by its bytes-per-second constant, while session
 * events get a fixed 0.05. The combined value is forwarded through OnProgress. Callers report each
 * reading type's progress with SetProgress, and call Reset before reusing the tracker.
 */
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.GardeVex.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using Bravevan.Types.Progression;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.NotificationServices;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.HapticDevices.Entities.V3.Battery;
using SelbeVan.HapticDevices.Entities.V3;

namespace SelbeVan.HapticDevices.Helpers
{
    /// <summary>
    /// Tracks the progress of all the downloads of all the data from a wearable's memory,
    /// based on the <see cref="WearableVersion"/>, the memory constants of each reading
    /// and the <see cref="WearableSensors"/> that are enabled.
    /// </summary>
    public class WearableDownloadProgressTracker : IProgress
    {
        public event Action<double> OnProgress;
        private readonly WearableVersion WearableVersion;

        /// <summary>
        /// Keys are the ReadingType values from the memory constants plus
        /// typeof(WearableSessionEvent). SetProgress looks entries up by typeof(DataType), so a
        /// type never registered here throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<object, ProgressTracker> ProgressTrackers = new Dictionary<object, ProgressTracker>();

        public WearableDownloadProgressTracker(IEnumerable<WearableSensors> sensors, WearableVersion wearableVersion)
        {
            WearableVersion = wearableVersion;

            var downloadSegments = new Dictionary<IProgress, double>();

            RegisterProgressTrackersForSensors(sensors, downloadSegments);
            RegisterProgressTrackerForSessionEvents(downloadSegments);

            var segmentedProgress = new SegmentedProgress(downloadSegments);
            // The SegmentedProgress is not kept in a field; callers reach its output only through
            // this forwarding handler, and the null check covers the case where nobody has
            // subscribed.
            segmentedProgress.OnProgress += delegate (double progress)
            {
                OnProgress?.Invoke(progress);
            };
        }

        private void RegisterProgressTrackersForSensors(IEnumerable<WearableSensors> sensors, Dictionary<IProgress, double> downloadSegments)
        {
            var sensorsReadingsConstants = MemoryConstants.Sensors(WearableVersion);

            foreach (var sensor in sensors)
            {
                foreach (var reading in sensorsReadingsConstants.Where(reading => reading.Sensor == sensor))
                {
                    var progress = new ProgressTracker();
                    // Weighting by byte rate gives readings that produce more data a larger share
                    // of the overall figure. Listing the same sensor twice makes the dictionary
                    // Add below throw for the duplicate key.
                    downloadSegments.Add(progress, reading.BytesPerSeconds);

                    ProgressTrackers.Add(reading.ReadingType, progress);
                }
            }
        }

        private void RegisterProgressTrackerForSessionEvents(Dictionary<IProgress, double> downloadSegments)
        {
            var progress = new ProgressTracker();
            downloadSegments.Add(progress, .05);

            ProgressTrackers.Add(typeof(WearableSessionEvent), progress);
        }

        /// <summary>
        /// The downloader passes percentages from 0 to 100 here.
        /// </summary>
        public void SetProgress<DataType>(double progress) => ProgressTrackers[typeof(DataType)].Progress = progress;

        public void Reset()
        {
            foreach (var progress in ProgressTrackers)
                progress.Value.Progress = 0.0;
        }
    }
}

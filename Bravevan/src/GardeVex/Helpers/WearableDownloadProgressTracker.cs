/*
 * Combines the download progress of each sensor into one weighted overall value. For each
 * configured (non-null) sensor, a ProgressTracker is registered with a weight in a
 * SegmentedProgress and stored under that sensor's config object. SetProgress updates the tracker
 * for a sensor, and changes in the combined value are raised as OnProgress. A sensor that is not
 * configured gets no tracker.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.Types.Progression;
using System;
using System.Collections.Generic;

namespace Bravevan.GardeVex.Helpers
{
    public class WearableDownloadProgressTracker : IProgress
    {
        public event Action<double> OnProgress;

        /// <summary>
        /// Keyed by the sensor config object itself, so callers must pass the same instance that
        /// was registered.
        /// </summary>
        private readonly Dictionary<object, ProgressTracker> ProgressTrackers;

        public WearableDownloadProgressTracker(SessionConfig sessionConfig)
        {
            ProgressTrackers = new Dictionary<object, ProgressTracker>();
            var downloads = new Dictionary<IProgress, double>();
            RegisterProgressTrackersForSensors(sessionConfig.Persistent.Sensors, downloads);

            var overallProgress = new SegmentedProgress(downloads);
            overallProgress.OnProgress += (progress) => OnProgress?.Invoke(progress);
        }

        private void RegisterProgressTrackersForSensors(SensorsConfig sensorConfigs, Dictionary<IProgress, double> downloadSegments)
        {
            // These are relative weights; with all five sensors present they add up to 110.
            register(sensorConfigs.Eda, 20, downloadSegments);
            register(sensorConfigs.Accel, 40, downloadSegments);
            register(sensorConfigs.SkinTemp, 20, downloadSegments);
            register(sensorConfigs.HeartRate, 20, downloadSegments);
            register(sensorConfigs.Actigraphy, 10, downloadSegments);
        }

        private void register(object sensor, int weight, Dictionary<IProgress, double> downloadSegments)
        {
            if (sensor != null)
            {
                var progressTracker = new ProgressTracker();
                downloadSegments.Add(progressTracker, weight);
                ProgressTrackers.Add(sensor, progressTracker);
            }
        }

        public void SetProgress(object sensor, double progress)
        {
            // An unregistered or null sensor throws KeyNotFoundException or ArgumentNullException.
            ProgressTrackers[sensor].Progress = progress;
        }

        public void Reset()
        {
            foreach (var downloadProgress in ProgressTrackers)
            {
                // Each tracker returns to 0, but the registered sensors stay.
                downloadProgress.Value.Progress = 0;
            }
        }
    }
}

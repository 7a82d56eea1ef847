/*
 * Tracks one overall progress value for a download made of eight stages. Six stages are reading
 * types keyed by their Type, and two (storage transfer and memory erase) are keyed by string. Each
 * stage has its own ProgressTracker, and a SegmentedProgress combines them with a weight per stage
 * and re-raises its reports through OnProgress. Callers update one stage at a time through a
 * SetProgress overload.
 */
using System;
using System.Collections.Generic;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.Types.Progression;

namespace DraviRa.Managers.BriveLiaV3
{
    public class BriveLiaDownloadProgressTracker : IProgress
    {
        public event Action<double> OnProgress;

        /// <summary>
        /// Keys mix Type objects and strings, so the key type is object; each key maps to the
        /// tracker whose Progress the SetProgress overloads write.
        /// </summary>
        readonly Dictionary<object, ProgressTracker> ProgressTrackers;

        public BriveLiaDownloadProgressTracker()
        {
            ProgressTrackers = new Dictionary<object, ProgressTracker>()
            {
                [typeof(HeartRateReading)]               = new ProgressTracker(),
                [typeof(SkinTemperatureReading)]         = new ProgressTracker(),
                [typeof(EdaReading)]                     = new ProgressTracker(),
                [typeof(EnvironmentReading)]             = new ProgressTracker(),
                [typeof(RawMotionReading)]               = new ProgressTracker(),
                [typeof(RRIntervalReading)]              = new ProgressTracker(),
                ["storage-transfer"]                     = new ProgressTracker(),
                ["erase-memory"]                         = new ProgressTracker(),
            };

            // The weights sum to 100 (7+5+16+12+50+3+2+5), and raw motion carries the largest
            // share at 50. Adding or renaming a stage means changing both dictionaries with the
            // same key.
            var SegmentedProgress = new SegmentedProgress(new Dictionary<IProgress, double>()
            {
                [ProgressTrackers[typeof(HeartRateReading)]]            =  7,
                [ProgressTrackers[typeof(SkinTemperatureReading)]]      =  5,
                [ProgressTrackers[typeof(EdaReading)]]                  = 16,
                [ProgressTrackers[typeof(EnvironmentReading)]]          = 12,
                [ProgressTrackers[typeof(RawMotionReading)]]            = 50,
                [ProgressTrackers[typeof(RRIntervalReading)]]           =  3,
                [ProgressTrackers["storage-transfer"]]                  =  2,
                [ProgressTrackers["erase-memory"]]                      =  5,
            });

            SegmentedProgress.OnProgress += (progress) =>
            {
                // The null-conditional call drops reports when nobody is subscribed, instead of
                // throwing.
                OnProgress?.Invoke(progress);
            };
        }
        
        /// <summary>
        /// A segment name not registered above throws KeyNotFoundException from the dictionary
        /// lookup.
        /// </summary>
        public void SetProgress(string segment, double progress)
            => ProgressTrackers[segment].Progress = progress;

        /// <summary>
        /// Only the six reading types registered above are valid; any other type argument throws
        /// KeyNotFoundException.
        /// </summary>
        public void SetProgress<ReadingType>(double progress)
            => ProgressTrackers[typeof(ReadingType)].Progress = progress;
    }
}

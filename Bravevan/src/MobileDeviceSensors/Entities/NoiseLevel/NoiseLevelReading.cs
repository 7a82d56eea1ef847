using System;

namespace Bravevan.MobileDeviceSensors.Entities.NoiseLevel
{
    /// <summary>
    /// Immutable. Time is the local clock at construction, not at measurement.
    /// </summary>
    public class NoiseLevelReading
    {
        /// <summary>
        /// Average decibels.
        /// </summary>
        public float AverageDecibels { get; }

        /// <summary>
        /// Update frequency in hz (or reciprocal of seconds).
        /// </summary>
        public float UpdateFrequency { get; }

        public DateTime Time { get; }

        /// <summary>
        /// Peak decibels within the update period.
        /// </summary>
        public float PeakDecibels { get; }

        public NoiseLevelReading(float decibels, float peakDecibels, float updateFrequency)
        {
            AverageDecibels = decibels;
            PeakDecibels = peakDecibels;
            UpdateFrequency = updateFrequency;

            Time = DateTime.Now;
        }

        public override string ToString()
        {
            // N1 rounds to one decimal: 62.46 prints as 62.5, with a culture-dependent separator.
            return $"[Average dB SPL: {AverageDecibels:N1} | Peak dB SPL: {PeakDecibels:N1}]";
        }
    }
}

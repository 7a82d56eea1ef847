namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    // Integer values must match heart rate sensor firmware implementation.
    public enum HeartRateSensorAccuracies
    {
        /// <summary>
        /// 100 Hz resampled at 10 Hz
        /// Accuracy is 87.23%
        /// ~29uA
        /// </summary>
        Standard = 0x02,
        /// <summary>
        /// 200 Hz resampled at 20 Hz
        /// Accuracy is 91.46%
        /// ~50uA
        /// </summary>
        Good = 0x03,
        /// <summary>
        /// 400 Hz resampled at 20 Hz
        /// Accuracy is N/A
        /// ~88uA
        /// </summary>
        Best = 0x04
    }
}

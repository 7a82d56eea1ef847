namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    // Values will be sent in the command calls
    // Argument Types are listed next to each command name
    enum HeartRateSensorCommands
    {
        /// <summary>
        /// HeartRateSensorAccuracy accuracyEnumValue
        /// </summary>
        SetAccuracy = 0x01,
        /// <summary>
        /// int low, int high
        /// </summary>
        SetRestingHeartRate = 0x02,
        /// <summary>
        /// int seconds
        /// </summary>
        SetMovingAverageWindow = 0x03,
        /// <summary>
        /// No argument type is listed for this command or the next.
        /// </summary>
        ResetSensorMemory = 0x04,
        SetActivityMode = 0x05
    }
}

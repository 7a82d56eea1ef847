/*
 * Kinds of data a wearable reports. Undefined is listed first, so it is the default value 0.
 */
namespace Bravevan.HapticDevices.Entities.V3
{
    internal enum WearableDataTypes
    {
        Undefined,
        EdaSensor,
        BatteryData,
        MotionSensor,
        SessionEvents,
        HeartRateSensor,
        RRIntervalSensor,
        EnvironmentSensor,
        SkinTemperatureSensor
    }
}

/*
 * TurnedOff is explicitly 0, and Streaming and SavedToMemory follow as 1 and 2.
 */
namespace Bravevan.HapticDevices.Entities.V3.SensorsConfiguration
{
    public enum SensorMode
    {
        TurnedOff = 0,
        Streaming,
        SavedToMemory
    }
}

/*
 * Seven modes, 0 to 6, whereas the session Activity puts Running at 2.
 */
namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    public enum ActivityModes
    {
        Running,
        Resting,
        Cycling,
        WeightsAndSports,
        AerobicSports,
        LifeStyle,
        Autonomous
    }
}

/*
 * Values run 0 to 3, whereas the protobuf Activity puts LowActivity at 1.
 */
namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    public enum ActivityIdentifiers
    {
        LowActivity,
        Walking,
        Running,
        Sprinting
    }
}

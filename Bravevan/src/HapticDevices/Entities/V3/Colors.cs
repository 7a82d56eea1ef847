/*
 * The four named colors used by version 3 haptic device entities.
 */
namespace Bravevan.HapticDevices.Entities.V3
{
    public enum Colors
    {
        Red,
        Green,
        Blue,
        Yellow
    }
}

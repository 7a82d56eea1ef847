/*
 * Hardware parts as single-bit uint values, so a set of parts combines by bitwise OR, for example
 * Buttons | Memory = 0xA.
 */
namespace Bravevan.HapticDevices.Entities.V3.Hardware
{
    public enum HardwareComponents : uint
    {
        PowerManagementChip = 0x1,
        Buttons = 0x2,
        HapticDriver = 0x4,
        Memory = 0x8,
        HeartRate = 0x10,
        Eda = 0x20,
        SkinTemperature1 = 0x40,
        SkinTemperature2 = 0x80,
        Environment = 0x100,
        Motion = 0x200,
    }
}

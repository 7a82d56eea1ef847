/*
 * Electrode positions. The order differs from Positions, where Bottom comes before Right, so the
 * numeric values of the two enums do not line up.
 */
namespace Bravevan.HapticDevices.Entities.V3.EDA
{
    public enum Electrodes
    {
        Top,
        Left,
        Right,
        Bottom
    }
}

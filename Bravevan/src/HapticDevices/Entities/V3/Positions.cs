/*
 * Four positions, numbered 0 to 3 in the order Top, Left, Bottom, Right.
 */
namespace Bravevan.HapticDevices.Entities.V3
{
    public enum Positions
    {
        Top,
        Left,
        Bottom,
        Right
    }
}

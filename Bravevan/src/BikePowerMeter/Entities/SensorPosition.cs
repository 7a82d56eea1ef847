/*
 * Side of the sensor, serialized as left or right.
 */
namespace Bravevan.BikePowerMeter.Entities
{
    using System.Runtime.Serialization;

    public enum SensorPosition
    {
        [EnumMember(Value = "left")]
        Left,

        [EnumMember(Value = "right")]
        Right
    }
}

/*
 * Rider position in cycling dynamics data, including the two transition states. The EnumMember
 * values give the snake_case strings used in serialized form.
 */
namespace Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics
{
    using System.Runtime.Serialization;

    public enum RiderPositions
    {
        [EnumMember(Value = "seated_or_na")]
        SeatedOrNa,
        [EnumMember(Value = "transition_to_seated")]
        TransitionToSeated,
        [EnumMember(Value = "standing")]
        Standing,
        [EnumMember(Value = "transition_to_standing")]
        TransitionToStanding
    }
}

/*
 * Session lifecycle states serialized as lowercase strings through EnumMember; Started is 0, the
 * default.
 */
using System.Runtime.Serialization;

namespace Bravevan.Studies.Entities
{
    public enum SessionStates
    {
        [EnumMember(Value = "started")]
        Started,
        [EnumMember(Value = "completed")]
        Completed,
        [EnumMember(Value = "abandoned")]
        Abandoned
    }
}

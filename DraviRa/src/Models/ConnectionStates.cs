/*
 * Lists three device connection states, each with a lowercase EnumMember value such as "searching"
 * for serialization.
 */
using System.Runtime.Serialization;

namespace DraviRa.Models
{
    public enum ConnectionStates
    {
        [EnumMember(Value = "searching")]
        Searching,
        [EnumMember(Value = "connected")]
        Connected,
        [EnumMember(Value = "disconnected")]
        Disconnected,
    }
}

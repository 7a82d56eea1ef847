using System.Runtime.Serialization;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    /// <summary>
    /// Event types for labeling activity.
    /// </summary>
    /// <remarks>
    /// Values de/serialized from/to JSON must match the server to server API
    /// which is language agnostic. For serializing to protocol buffers, values
    /// must match the Wearable API.
    /// </remarks>
    public enum EventTypes
    {
        /// <summary>
        /// The integers are explicit so the protobuf values stay fixed even if members are
        /// reordered.
        /// </summary>
        [EnumMember(Value = "start-session")]
        StartSession = 0,
        [EnumMember(Value = "stop-session")]
        StopSession = 1,
        [EnumMember(Value = "pause-session")]
        PauseSession = 2,
        [EnumMember(Value = "resume-session")]
        ResumeSession = 3
    }
}

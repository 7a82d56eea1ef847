using System.Runtime.Serialization;

namespace Bravevan.Studies.Entities
{
    public enum DeviceTypes
    {
        /// <summary>
        /// BravevanV3 serializes as plain "bravevan", with no version suffix.
        /// </summary>
        [EnumMember(Value = "bravevan")]
        BravevanV3,
        [EnumMember(Value = "bravevan-v4")]
        BravevanV4,
        [EnumMember(Value = "renridor")]
        Renridor
    }
}

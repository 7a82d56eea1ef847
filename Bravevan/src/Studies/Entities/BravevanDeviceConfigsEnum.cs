using System;
using System.Runtime.Serialization;

namespace Bravevan.Studies.Entities
{
    [Obsolete("This is deprecated, favor the class BravevanDeviceConfigs.")]
    public enum BravevanDeviceConfigsEnum
    {
        /// <summary>
        /// The stream and memory strings match those in RenridorDeviceConfigs.
        /// </summary>
        [EnumMember(Value = "stream")]
        Streaming,
        [EnumMember(Value = "memory")]
        Memory,
        [EnumMember(Value = "duty-cycle")]
        DutyCycle
    }
}

using System.Runtime.Serialization;

namespace Bravevan.Studies.Entities
{
    /// <summary>
    /// Has no duty-cycle option, unlike BravevanDeviceConfigsEnum.
    /// </summary>
    public enum RenridorDeviceConfigs
    {
        [EnumMember(Value = "stream")]
        Streaming,
        [EnumMember(Value = "memory")]
        Memory
    }
}

/*
 * Where a file is stored. The EnumMember values give hyphenated lowercase serialized names such as
 * mobile-device.
 */
namespace Bravevan.FilesDatabase.Entities
{
    using System.Runtime.Serialization;

    public enum StorageTypes
    {
        [EnumMember(Value = "server")]
        Server,
        [EnumMember(Value = "web-client")]
        WebClient,
        [EnumMember(Value = "mobile-device")]
        MobileDevice
    }
}

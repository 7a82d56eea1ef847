/*
 * Stages of a device firmware update, from connecting through validation and disconnection, plus
 * Aborted.
 */
namespace Bravevan.DeviceFirmwareUpdate.Entities
{
    public enum DfuProcessStatus
    {
        Connecting,
        Connected,
        Starting,
        InProgress,
        Validating,
        Completed,
        Disconnecting,
        Disconnected,
        Aborted
    }
}

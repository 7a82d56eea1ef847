/*
 * Device configuration commands. Each member has an explicit value from 0 to 15, so its number
 * stays fixed even if members are reordered or new ones are added.
 */
namespace Bravevan.HapticDevices.Entities.V3.Configs
{
    internal enum Commands
    {
        SetDeviceId = 0,
        GetMemoryUsage = 1,
        EraseAllMemory = 2, 
        FirmwareReset = 3,
        DisconnectStopAdvertising = 4,
        StopSession = 5,
        StartSession = 6,
        GetSessionsTable = 7,
        DeleteAllSessionFiles = 8,
        DownloadAllSessionFiles = 9,
        SetStopSessionWhenCharging = 10,
        DownloadSpecificSessionFile = 11,
        GetWearableInfo = 12,
        SetSensorsConfigs = 13,
        SetDutyCycleDurations = 14,
        GetHeartRateSensorIdentifiedActivity = 15
    }
}

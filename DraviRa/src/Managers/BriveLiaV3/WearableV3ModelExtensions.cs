/*
 * Copies the device id and the firmware and hardware versions from a wearable model onto a
 * wearable data event, overwriting any values already set there.
 */
using DraviRa.Models;
using Bravevan.HapticDevices.Entities.StudyEvents;
namespace DraviRa.Managers.BriveLiaV3;

public static class WearableV3ModelExtensions
{
    public static void SetWearableEventFields(
        this BriveLiaV3Model wearableModel, 
        WearableDataEvent wearableEvent)
    {
        wearableEvent.DeviceId = wearableModel.BravevanDeviceId;
        wearableEvent.FirmwareVersion = wearableModel.VersionInfo.Firmware;
        wearableEvent.HardwareVersion = wearableModel.VersionInfo.Hardware;
    }
}

/*
 * Holds one parsed log entry from the wearable, together with the device, version and download
 * context. It converts to a DTO through WearableLogDto.From and maps the one-letter type to a
 * readable name.
 */
using Bravevan.Application.Entities;
using Bravevan.HapticDevices.Dtos.V3.Logs;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    public class WearableLog : BaseEntity, IConvertTo<WearableLogDto>
    {
        /// <summary>
        /// Info about the mobile App that downloaded the logs
        /// </summary>
        public MobileAppInfo MobileAppInfo { get; set; }

        /// <summary>
        /// The entry's position within a single download, which keeps the device's order.
        /// </summary>
        public int DownloadIndex { get; set; }

        public int BootId { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Measured from the device boot identified by BootId, not from the download time.
        /// </summary>
        public TimeSpan TimeSinceBoot { get; set; }

        public string File { get; set; }

        public string Message { get; set; }

        public int FirmwareVersion { get; set; }
        public int HardwareVersion { get; set; }
        public int WearableDeviceId { get; set; }
        public DateTime DownloadTime { get; set; }

        /// <summary>
        /// "V", "W" and "E" map to Event, Warning and Error. Any other code gets "?" appended, so
        /// "I" becomes "I?" and a null Type becomes "?".
        /// </summary>
        public string LongType
        {
            get
            {
                switch (Type)
                {
                    case "V":
                        return "Event";
                    case "W":
                        return "Warning";
                    case "E":
                        return "Error";
                    default:
                        return Type + "?";
                }
            }
        }

        public void ConvertTo(out WearableLogDto dto)
        {
            dto = WearableLogDto.From(this);
        }

        /// <summary>
        /// Lists every stored field except MobileAppInfo.
        /// </summary>
        public override string ToString()
            => $"{nameof(DownloadIndex)}: {DownloadIndex}, " +
                $"Type: {Type}, " +
                $"{nameof(TimeSinceBoot)}: {TimeSinceBoot}, " +
                $"File: {File}, Message: {Message}, " +
                $"{nameof(WearableDeviceId)}: {WearableDeviceId}," +
                $"{nameof(FirmwareVersion)}: {FirmwareVersion}, " +
                $"{nameof(HardwareVersion)}: {HardwareVersion}, " +
                $"{nameof(DownloadTime)}: {DownloadTime}" +
                $"{nameof(BootId)}: {BootId}";
    }
}

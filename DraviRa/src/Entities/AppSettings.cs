using System.Globalization;
using DraviRa.Dtos;
using System;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace DraviRa.Entities
{
    /// <summary>
    /// Converted to AppSettingsDto for storage; Culture is stored by name.
    /// </summary>
    public class AppSettings : BaseEntity, IConvertTo<AppSettingsDto>
    {
        #region Attributes
        public CultureInfo Culture { get; set; }
        public bool ShowDebugInfoInTheApp { get; set; }
        public bool AllowSessionWhileCharging { get; set; }
        public TimeSpan BravevanDeviceDutyCycleOnPeriod { get; set; }
        public TimeSpan BravevanDeviceDutyCycleOffPeriod { get; set; }
        /// <summary>
        /// This is data is controlled by the "Logs" functions of the BriveLiaV3Device class:
        /// - DebugMode - Enabling this mode will print debug logs to the logs functionality of the wearable API.
        /// - SkipDeleteAfterSessionDownload - If this mode is enabled, data will not be deleted after download.
        /// </summary>
        public bool IsUsingWearableDebugBuild { get; set; }
        /// <summary>
        /// With this set, recorded data is not deleted from the wearable after download.
        /// </summary>
        public bool SkipDeleteAfterSessionDownload { get; set; }
        public bool TurnOffWearableDataCompression { get; set; }
        #endregion

        public void ConvertTo(out AppSettingsDto dto)
        {
            dto = new AppSettingsDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

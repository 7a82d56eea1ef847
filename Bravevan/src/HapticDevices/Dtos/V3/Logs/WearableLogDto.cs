/*
 * Moves wearable log entries between the WearableLog entity and this DTO. From copies the fields
 * across and turns TimeSinceBoot into a string. ConvertTo goes the other way: it fills a new
 * entity through PopulateEntityWithDto and then converts the nested app info separately.
 */
using System;
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.Logs;
using Bravevan.Application.Dtos;
using Bravevan.Application.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.V3.Logs
{
    public class WearableLogDto : EntityDto<WearableLog>
    {
        #region Public properties
        /// <summary>
        /// These are auto-properties, not fields as in the reading DTOs. The value-type members
        /// default to 0, or to DateTime.MinValue for downloadTime, when they are not set.
        /// </summary>
        public int downloadIndex { get; set; }
        public int bootId { get; set; }
        public string type { get; set; }
        public string file { get; set; }
        public string timeSinceBoot { get; set; }
        public string message { get; set; }
        public int firmwareVersion { get; set; }
        public int hardwareVersion { get; set; }
        public int wearableDeviceId { get; set; }
        public DateTime downloadTime { get; set; }
        public MobileAppInfoDto mobileAppInfo { get; set; }
        #endregion

        /// <summary>
        /// Reads every member of entity directly, so a null entity throws NullReferenceException. A
        /// null MobileAppInfo gives a null mobileAppInfo through ?. instead of throwing.
        /// timeSinceBoot holds the entity's ToString() text, not the original value.
        /// </summary>
        public static WearableLogDto From(WearableLog entity)
            => new WearableLogDto()
            {
                type = entity.Type,
                file = entity.File, 
                bootId = entity.BootId,
                message = entity.Message,
                downloadTime = entity.DownloadTime, 
                downloadIndex = entity.DownloadIndex, 
                firmwareVersion = entity.FirmwareVersion,
                hardwareVersion = entity.HardwareVersion,
                wearableDeviceId = entity.WearableDeviceId,
                timeSinceBoot = entity.TimeSinceBoot.ToString(),
                mobileAppInfo = entity.MobileAppInfo?.Convert<MobileAppInfoDto>()
            };       
        
        /// <summary>
        /// The new entity goes through PopulateEntityWithDto first. MobileAppInfo is then set on
        /// its own, so the nested DTO is turned back into a MobileAppInfo entity by Convert.
        /// </summary>
        public override void ConvertTo(out WearableLog entity)
        {
            entity = new WearableLog();
            PopulateEntityWithDto(entity);
            // Runs after the base step, so it overrides whatever that step left in MobileAppInfo.
            // A null mobileAppInfo gives a null MobileAppInfo.
            entity.MobileAppInfo = mobileAppInfo?.Convert<MobileAppInfo>();
        }
    }
}

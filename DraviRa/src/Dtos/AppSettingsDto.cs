/*
 * Serializable form of the app settings, with a default for each field, that converts to and from
 * the AppSettings entity. The culture is stored as its name here and turned back into a
 * CultureInfo when the entity is built.
 */
using System.Globalization;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;
using System;

namespace DraviRa.Dtos
{
    public class AppSettingsDto : EntityDto<DraviRa.Entities.AppSettings>
    {
        #region Attributes
        public string culture = Constants.English.Name;
        public bool showDebugInfoInTheApp = false;
        public bool allowSessionWhileCharging = false;


        /// <summary>
        /// The defaults give 5 minutes of sensor activity followed by 15 minutes off.
        /// </summary>
        public TimeSpan BravevanDeviceDutyCycleOnPeriod = TimeSpan.FromMinutes(5);
        public TimeSpan BravevanDeviceDutyCycleOffPeriod = TimeSpan.FromMinutes(15);
        public bool isUsingWearableDebugBuild = false;
        public bool skipDeleteAfterSessionDownload = false;
        public bool turnOffWearableDataCompression = false;
        #endregion

        public override void PopulateDtoWithEntity(DraviRa.Entities.AppSettings entity)
        {
            base.PopulateDtoWithEntity(entity);
            // This reads entity.Culture.Name, so a null Culture throws here.
            culture = entity.Culture.Name;
        }

        protected override void PopulateEntityWithDto(DraviRa.Entities.AppSettings entity)
        {
            base.PopulateEntityWithDto(entity);
            // GetCultureInfo throws CultureNotFoundException for a culture name it does not
            // recognise.
            entity.Culture = CultureInfo.GetCultureInfo(culture);
        }

        public override void ConvertTo(out DraviRa.Entities.AppSettings entity)
        {
            entity = new DraviRa.Entities.AppSettings();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Maps between MobileAppInfo and its DTO form, in which the version travels as a string and is
 * parsed back into a System.Version.
 */
using System;

using Bravevan.Serialization.Dtos;

using Bravevan.Application.Entities;

namespace Bravevan.Application.Dtos
{
    public class MobileAppInfoDto : EntityDto<MobileAppInfo>
    {
        public string version;
        public string packageName;

        protected override void PopulateEntityWithDto(MobileAppInfo entity)
        {
            base.PopulateEntityWithDto(entity);

            // Version.Parse throws on a null or malformed string. For example, "1.2" becomes major
            // 1 and minor 2, and prints back as "1.2".
            entity.Version = Version.Parse(version);
        }

        public override void PopulateDtoWithEntity(MobileAppInfo entity)
        {
            base.PopulateDtoWithEntity(entity);

            version = entity.Version.ToString();
        }

        public override void ConvertTo(out MobileAppInfo entity)
        {
            entity = new MobileAppInfo();
            PopulateEntityWithDto(entity);
        }
    }
}

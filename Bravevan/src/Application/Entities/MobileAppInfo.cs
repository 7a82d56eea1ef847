/*
 * App info entity. ConvertTo builds a fresh MobileAppInfoDto and fills it from this entity, so the
 * DTO's version string comes from Version.ToString.
 */
using System;

using Bravevan.Serialization.Entities;

using Bravevan.Application.Dtos;

using Bravevan.TypeConversion;

namespace Bravevan.Application.Entities
{
    public class MobileAppInfo : BaseEntity, IConvertTo<MobileAppInfoDto>
    {
        public Version Version { get; set; }
        public string PackageName { get; set; }

        public void ConvertTo(out MobileAppInfoDto dto)
        {
            dto = new MobileAppInfoDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

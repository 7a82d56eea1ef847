/*
 * Entity for a firmware version, made into a FirmwareVersionDto by creating an empty DTO and
 * filling it from this entity's properties.
 */
using System;
using Bravevan.GardeVex.Dtos;
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Entities
{
    public class FirmwareVersion : BaseEntity, IConvertTo<FirmwareVersionDto>
    {
        public String Id { get; set; }

        public int FileInfoId { get; set; }

        public string VersionString { get; set; }

        /// <summary>
        /// As a UInt16, the version number ranges from 0 to 65535.
        /// </summary>
        public UInt16 VersionNumber { get; set; }

        public void ConvertTo(out FirmwareVersionDto dto)
        {
            dto = new FirmwareVersionDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

/*
 * Entity for a wearable, holding its device ID, hardware version and a firmware version given both
 * by ID and by object. It is made into a WearableInfoDto by filling a new DTO from its properties.
 */
using System;
using Bravevan.GardeVex.Dtos;
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Entities
{
    public class WearableInfo : BaseEntity, IConvertTo<WearableInfoDto>
    {
        public String Id { get; set; }

        public UInt16 DeviceId { get; set; }

        public UInt16 HardwareVersion { get; set; }

        /// <summary>
        /// Key of the related FirmwareVersion entity below.
        /// </summary>
        public String FirmwareVersionId { get; set; }
        public FirmwareVersion FirmwareVersion { get; set; }

        public void ConvertTo(out WearableInfoDto dto)
        {
            dto = new WearableInfoDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

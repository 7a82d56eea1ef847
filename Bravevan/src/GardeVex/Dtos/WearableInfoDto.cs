/*
 * Serializable form of WearableInfo that carries its firmware version as a nested DTO, converting
 * it in both directions on top of the base copy.
 */
using System;
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos
{
    public class WearableInfoDto : EntityDto<WearableInfo>
    {
        public string id;
        public UInt16 deviceId;
        public UInt16 hardwareVersion;
        public string firmwareVersionId;
        public FirmwareVersionDto firmwareVersion;

        public override void PopulateDtoWithEntity(WearableInfo entity)
        {
            base.PopulateDtoWithEntity(entity);
            // A missing firmware version stays null instead of throwing.
            firmwareVersion = entity.FirmwareVersion?.Convert<FirmwareVersionDto>();
        }

        protected override void PopulateEntityWithDto(WearableInfo entity)
        {
            base.PopulateEntityWithDto(entity);
            // The same rule applies going back: when there is no nested DTO, FirmwareVersion is
            // left null.
            entity.FirmwareVersion = firmwareVersion?.Convert<FirmwareVersion>();
        }

        public override void ConvertTo(out WearableInfo entity)
        {
            entity = new WearableInfo();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Serializable form of a firmware version; ConvertTo builds a new FirmwareVersion and fills it
 * through the base class's PopulateEntityWithDto.
 */
using System;
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Dtos;

namespace Bravevan.GardeVex.Dtos
{
    public class FirmwareVersionDto : EntityDto<FirmwareVersion>
    {
        public string id;
        public int fileInfoId;
        public string versionString;
        public UInt16 versionNumber;

        public override void ConvertTo(out FirmwareVersion entity)
        {
            entity = new FirmwareVersion();
            PopulateEntityWithDto(entity);
        }
    }
}

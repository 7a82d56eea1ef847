/*
 * Entity linking a user ID to a WearableInfo, made into a WearableUserDto by filling a new DTO
 * from its properties.
 */
using System;
using Bravevan.GardeVex.Dtos;
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Entities
{
    public class WearableUser : BaseEntity, IConvertTo<WearableUserDto>
    {
        public String Id { get; set; }

        public String UserId { get; set; }

        public WearableInfo WearableInfo { get; set; }

        public void ConvertTo(out WearableUserDto dto)
        {
            dto = new WearableUserDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

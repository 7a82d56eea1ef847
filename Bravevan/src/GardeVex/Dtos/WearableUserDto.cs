/*
 * Serializable form of WearableUser whose nested WearableInfoDto, and through it the firmware
 * version, is converted along with the base copy in both directions.
 */
using Bravevan.GardeVex.Entities;
using Bravevan.Serialization.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos
{
    public class WearableUserDto : EntityDto<WearableUser>
    {
        public string id;
        public string userId;
        public WearableInfoDto wearableInfo;

        public override void PopulateDtoWithEntity(WearableUser entity)
        {
            base.PopulateDtoWithEntity(entity);
            // A null WearableInfo gives a null nested DTO rather than an exception.
            wearableInfo = entity.WearableInfo?.Convert<WearableInfoDto>();
        }

        protected override void PopulateEntityWithDto(WearableUser entity)
        {
            base.PopulateEntityWithDto(entity);
            entity.WearableInfo = wearableInfo?.Convert<WearableInfo>();
        }

        public override void ConvertTo(out WearableUser entity)
        {
            entity = new WearableUser();
            PopulateEntityWithDto(entity);
        }
    }
}

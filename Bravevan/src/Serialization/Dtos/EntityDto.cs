/*
 * Base for DTOs tied to one entity type. Subclasses supply ConvertTo, while the two virtual
 * populate helpers delegate property copying to DtoConverter. Populating the entity is protected,
 * so only subclasses can call it.
 */
using Bravevan.TypeConversion;
using Bravevan.Serialization.Entities;

namespace Bravevan.Serialization.Dtos
{
    public abstract class EntityDto<EntityType>: BaseDto, IConvertTo<EntityType> where EntityType: BaseEntity
    {
        public abstract void ConvertTo(out EntityType entity);

        public virtual void PopulateDtoWithEntity(EntityType entity) {
            DtoConverter.PopulateDtoWithEntity(this, entity);
        }
        protected virtual void PopulateEntityWithDto(EntityType entity) {
            DtoConverter.PopulateEntityWithDto(this, entity);
        }
    }
}

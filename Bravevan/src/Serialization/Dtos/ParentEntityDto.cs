/*
 * Adds an abstract string type property that each concrete subclass must implement.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Serialization.Dtos
{
    public abstract class ParentEntityDto<EntityType>: EntityDto<EntityType> where EntityType: BaseEntity
    {
        public abstract string type { get; set; }
    }
}

/*
 * Shared base for annotation DTOs, holding the id, activity id and display-order fields.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities.Annotations;

namespace Bravevan.Studies.Dtos.Annotations
{
    public abstract class AnnotationDto : ParentEntityDto<Annotation>
    {
        public int? id;
        public int? activityId;
        public int displayOrder;
    }
}

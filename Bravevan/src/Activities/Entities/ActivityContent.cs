/*
 * Abstract base for content attached to an activity, holding a nullable Id and the owning
 * ActivityId; each subclass picks its own DTO by implementing ConvertTo.
 */
using Bravevan.RestApiClients;
using Bravevan.Activities.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.Util.Extensions;
using Bravevan.TypeConversion;

namespace Bravevan.Activities.Entities {
    public abstract class ActivityContent : BaseEntity, IConvertTo<ActivityContentDto> {
        public int? Id;
        public int ActivityId;
        
        // ====================================================================
        // ========================= TYPE CONVERSION ==========================
        // ====================================================================
        
        public abstract void ConvertTo(out ActivityContentDto dto);
    }
}

/*
 * Transfer shape of a deletion result; ConvertTo copies the count and the id array across as they
 * are into a new EntityDeletionResponse.
 */
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Serialization.Dtos
{
    public class EntityDeletionResponseDto: BaseDto, IConvertTo<EntityDeletionResponse> {
        public int deleteCount { get; set; }
        public int[] deletedIds { get; set; }

        public void ConvertTo(out EntityDeletionResponse converted) {
            converted = new EntityDeletionResponse {
                DeleteCount = deleteCount,
                DeletedIds = deletedIds
            };
        }
    }
}

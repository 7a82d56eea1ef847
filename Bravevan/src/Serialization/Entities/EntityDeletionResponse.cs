using System.Linq;

namespace Bravevan.Serialization.Entities
{
    /// <summary>
    /// A response from a server representing the result of an entity deletion request.
    /// </summary>
    public class EntityDeletionResponse : BaseEntity
    {
        /// <summary>
        /// How many rows were deleted in response to the request to delete the entities.
        /// </summary>
        public int DeleteCount { get; set; }

        /// <summary>
        /// The ids of the entities that were requested for deletion.
        /// </summary>
        public int[] DeletedIds { get; set; }
    }
}

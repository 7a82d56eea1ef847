/*
 * Exposes a Save delegate that sends an entity and returns the result.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface ICommitEntity<EntityType> where EntityType : BaseEntity
    {
        SendFn<EntityType> Save { get; }
    }
}

/*
 * Exposes Commit, which sends an entity with optional parameters and returns an entity.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface ICommitWithParams<EntityType, ParamsType> where EntityType : BaseEntity where ParamsType : BaseParams
    {
        SendFn<EntityType, ParamsType> Commit { get; }
    }
}

/*
 * DeleteMany has the same shape as Delete: parameters in, one EntityDeletionResponse out.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface IDeleteManyEntities<EntityType, ParamsType> where EntityType : BaseEntity where ParamsType : BaseParams
    {
        FetchFn<EntityDeletionResponse, ParamsType> DeleteMany { get; }
    }
}

/*
 * Get fetches a single EntityType from ParamsType parameters, through FetchFn.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface IGetEntity<EntityType, ParamsType> where EntityType : BaseEntity where ParamsType : BaseParams
    {
        FetchFn<EntityType, ParamsType> Get { get; }
    }
}

/*
 * Search fetches an EntityType array for ParamsType parameters through FetchFn.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface ISearchEntities<EntityType, ParamsType> where EntityType : BaseEntity where ParamsType : BaseParams
    {
        FetchFn<EntityType[], ParamsType> Search { get; }
    }
}

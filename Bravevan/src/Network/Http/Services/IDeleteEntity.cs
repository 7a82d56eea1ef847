/*
 * Delete returns an EntityDeletionResponse, driven by ParamsType parameters through FetchFn.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.Network.Http.Services
{
    public interface IDeleteEntity<EntityType, ParamsType> where EntityType : BaseEntity where ParamsType : BaseParams
    {
        FetchFn<EntityDeletionResponse, ParamsType> Delete { get; }
    }
}

/*
 * Service contract for activity instances: get and search, commit with
 * CommitActivityInstanceParams instead of the plain ICommitEntity form, and delete by id, which
 * returns an EntityDeletionResponse.
 */
namespace Bravevan.Activities.Services
{
    using Entities;
    using Parameters;
    using RestApiClients;
    using Serialization.Entities;
    using Network.Http.Services;

    public interface IActivityInstanceService :
        IGetEntity<ActivityInstance, GetActivityInstanceParams>,
        ISearchEntities<ActivityInstance, SearchActivityInstancesParams>
    {
        SendFn<ActivityInstance, CommitActivityInstanceParams> Commit { get; }

        FetchFn<EntityDeletionResponse, ByIdParams> Delete { get; }
    }
}

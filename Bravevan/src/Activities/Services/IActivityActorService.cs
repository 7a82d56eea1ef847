/*
 * Service contract for activity actors: get one, search, commit one, and commit an array at once
 * through CommitMany.
 */
namespace Bravevan.Activities.Services
{
    using Entities;
    using Parameters;
    using Network.Http.Services;

    public interface IActivityActorService :
        IGetEntity<ActivityActor, GetActorParams>,
        ISearchEntities<ActivityActor, SearchActorsParams>,
        ICommitEntity<ActivityActor>
    {
        SendFn<ActivityActor[]> CommitMany { get; }
    }
}

/*
 * Service contract for activity events: search and commit one, commit an array with extra
 * parameters, and upload a file of stored events.
 */
namespace Bravevan.Activities.Services
{
    using Entities;
    using Parameters;
    using Network.Http.Services;

    public interface IActivityEventService :
        ISearchEntities<ActivityEvent, SearchActivityEventsParams>,
        ICommitEntity<ActivityEvent>
    {
        SendFn<ActivityEvent[], CommitActivityEventsParams> CommitMany { get; }
        UploadFn<UploadActivityEventsFileParams> UploadStoredEvents { get; }
    }
}

/*
 * Service contract combining a single-activity fetch with activity search, each taking its own
 * parameter type.
 */
namespace Bravevan.Activities.Services
{
    using Entities;
    using Parameters;
    using Network.Http.Services;

    public interface IActivityService :
        IGetEntity<Activity, GetActivityParams>,
        ISearchEntities<Activity, SearchActivitiesParams>
    {
    }
}

/*
 * Loads an activity by its code, given an array of required roles as strings.
 */
namespace Bravevan.Activities.Managers
{
    using System.Threading.Tasks;
    using Entities;

    public interface IActivityManager
    {
        Task<Activity> LoadActivity(string activityCode, string[] requiredRoles);
    }
}

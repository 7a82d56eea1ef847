/*
 * Loads an activity together with its roles from the activity service and checks that every
 * required role code is present before returning it.
 */
using Bravevan.Activities.Entities;
using Bravevan.Activities.Services;
using Bravevan.Activities.Services.Parameters;
using Bravevan.DependencyInjection;
using System;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.RestApiClients;
using Bravevan.Util;

namespace Bravevan.Activities.Managers {
    internal class ActivityManager : IActivityManager {

        /// <summary>
        /// Resolved from the injector on every access rather than cached.
        /// </summary>
        IActivityService ActivityService => Injector.Get<IActivityService>();

        public async Task<Activity> LoadActivity(string activityCode, string[] requiredRoles) {
            try {
                var activity = await ActivityService.Get(new GetActivityParams(activityCode) { ShouldLoadRoles = true });

                // Each required code must match some role's Code; an empty requiredRoles array
                // skips the check entirely.
                foreach (var role in requiredRoles) {
                    if (activity.Roles.None(r => r.Code == role))
                        throw new Exception($"Could not find the {role} role of the activity!");
                }
                
                return activity;
            }
            catch (RequestTimeoutError timeoutError) {
                throw new Exception($"Could not load activity '{activityCode}' (server unreachable & local cache is empty).", timeoutError);
            }
            catch (Exception error) {
                throw new Exception($"Could not load the activity '{activityCode}' from the server!", error);
            }
        }
    }
}

/*
 * GetById returns the first activity whose Id equals id, or null; a null id matches activities
 * whose Id is also null.
 */
using Bravevan.Activities.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Activities.Extensions {
    public static class IEnumerableExtensions {
        public static Activity GetById(this IEnumerable<Activity> activities, int? id)
            => activities.FirstOrDefault(activity => activity.Id == id);
    }
}

/*
 * Registers the activity managers, the REST service wrappers and the local storage manager with
 * the injector, each in singleton scope, so every consumer shares one instance.
 */
using Bravevan.DependencyInjection;

using Bravevan.RestApiClients;
using Bravevan.Activities.Managers;
using Bravevan.Activities.Services;

namespace Bravevan.Activities
{
    public class ActivitiesModule : BaseModule
    {
        /// <summary>
        /// Declares CoreModule and RestApiClientsModule as prerequisites, each with a label for
        /// what it supplies here.
        /// </summary>
        public ActivitiesModule()
        {
            DependsOn<CoreModule>("Logging");
            DependsOn<RestApiClientsModule>("Rest Api Services");
        }

        public override void Load()
        {
            Bind<IActivityManager>().To<ActivityManager>().InSingletonScope();
            Bind<IActivityService>().To<ActivityService>().InSingletonScope();

            // Bound to itself rather than to an interface, so consumers must request the concrete
            // type.
            Bind<LocalActivityDataStorageManager>().ToSelf().InSingletonScope();

            Bind<IActivityActorService>().To<ActivityActorService>().InSingletonScope();
            Bind<IActivityEventService>().To<ActivityEventService>().InSingletonScope();
            Bind<IActivityInstanceService>().To<ActivityInstanceService>().InSingletonScope();
        }
    }
}

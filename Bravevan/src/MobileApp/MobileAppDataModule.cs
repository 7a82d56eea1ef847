/*
 * Dependency module that declares RestApiClientsModule as a prerequisite and binds
 * IMobileAppDataService to one MobileAppDataService instance shared by every consumer.
 */
using Bravevan.DependencyInjection;
using Bravevan.MobileApp.Services;
using Bravevan.RestApiClients;

namespace Bravevan.MobileApp
{
    public class MobileAppDataModule : BaseModule
    {
        public MobileAppDataModule()
        {
            this.DependsOn<RestApiClientsModule>("Rest Api Services");
        }

        public override void Load()
        {
            this.Bind<IMobileAppDataService>()
                .To<MobileAppDataService>()
                .InSingletonScope();
        }
    }
}

/*
 * Registers PingService as a singleton after declaring CoreModule as a prerequisite.
 * ServerUrlFinder resolves that one shared instance through the injector.
 */
using Bravevan.RestApiClients;
using Bravevan.DependencyInjection;

using Bravevan.Application.Services;

namespace Bravevan.Application
{
    public class ApplicationModule : BaseModule
    {
        public ApplicationModule()
        {
            DependsOn<CoreModule>("RestApiClient and ServerConfigs");
        }

        public override void Load()
        {
            Bind<PingService>().ToSelf().InSingletonScope();
        }
    }
}

/*
 * Ninject module that binds RestFunctionFactory and ApiRequestFactory to themselves in singleton
 * scope, so each kernel shares one instance of each. It declares dependencies on the core module
 * and the key-value store module, with the reason for each given as its label.
 */
using Ninject.Modules;
using Bravevan.DependencyInjection;
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Factories;
using Bravevan.KeyValueStores;

namespace Bravevan.RestApiClients
{
    public class RestApiClientsModule: BaseModule
    {
        public RestApiClientsModule() {
            DependsOn<CoreModule>("Logging and ServerConfigs");
            DependsOn<KeyValueStoresModule>("Http offline cache");
        }

        public override void Load()
        {
            // REST client wrappers factory
            Bind<RestFunctionFactory>().ToSelf().InSingletonScope();

            Bind<ApiRequestFactory>().ToSelf().InSingletonScope();
        }
    }
}

/*
 * Configures core services for a Ninject kernel. The constructor sets process-wide logging and
 * serializer state as soon as the module is built, before the kernel calls Load, and Load
 * registers the shared singletons.
 */
using System.Net.Http;
using System.Reflection;
using Bravevan.ApplicationUtils;
using Bravevan.Configurations;
using Bravevan.Logging;
using Bravevan.Network.Connectivity;
using Bravevan.Network.Http;
using Bravevan.Serialization;
using Ninject.Modules;
using Ninject.Syntax;

namespace Bravevan
{
    public class CoreModule : NinjectModule
    {
        public CoreModule(string applicationName, Assembly[] appDomainAssemblies, INotifyApplicationWillDie appDeathNotifier)
        {
            var consoleSettings = ConsoleSettingsAttribute.Evaluate(appDomainAssemblies);

            // The logger factory is a static, process-wide setting, so building a second module
            // replaces the factory set by the first.
            ILoggerFactory.Implementation = new CoreLoggerFactory(appDeathNotifier);

            // A null result from Evaluate leaves console dumping off.
            if (consoleSettings != null && consoleSettings.DumpFileLogs)
                ILoggerFactory.DumpFileLogsInConsole();

            Serializer.ChildClassRegistery.RegisterTree(appDomainAssemblies, typeof(Bravevan.Serialization.Dtos.BaseDto));
        }

        public override void Load()
        {
            Bind<ServerConfigs>().ToSelf().InSingletonScope();
            Bind<IHttpClient>().To<CoreHttpClient>().InSingletonScope();

            // ToConstant creates the adapter here, when Load runs; the two bindings above are
            // built lazily on first request.
            Bind<ConnectivityAdapter>().ToConstant(new ConnectivityAdapter()).InSingletonScope();
        }
    }
}

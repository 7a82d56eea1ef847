/*
 * Registers the wearable REST services and the V4 connection manager with Ninject, each as a
 * singleton. The constructor keeps the endpoint set and declares a dependency on
 * RestApiClientsModule through DependsOn. Load runs base.Load first and then the bind helpers.
 * Each service binding builds its instance from a factory lambda, which combines one endpoint path
 * with the kernel's RestFunctionFactory.
 */
using Bravevan.DependencyInjection;
using Bravevan.GardeVex.Managers;
using Bravevan.GardeVex.Services;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Ninject;
using Ninject.Modules;

namespace Bravevan.GardeVex
{
    public class GardeVexModule : BaseModule
    {
        public BriveLiaEndpoints Endpoints { get; }

        public GardeVexModule(BriveLiaEndpoints endpoints)
        {
            Endpoints = endpoints;
            DependsOn<RestApiClientsModule>(nameof(RestFunctionFactory));
        }

        public override void Load()
        {
            base.Load();

            BindFirmwareVersionService();
            BindWearableInfoService();
            BindWearableLogsService();
            BindWearableManagers();
        }

        private void BindWearableInfoService()
        {
            // The lambda runs when the binding is first resolved, not during Load, so
            // RestFunctionFactory only has to be resolvable from the kernel by then.
            Bind<IWearableUserService>()
                .ToMethod(c => new WearableUserService(Endpoints.WearableUser, c.Kernel.Get<RestFunctionFactory>()))
                .InSingletonScope();
        }

        private void BindFirmwareVersionService()
        {
            Bind<IFirmwareVersionService>()
                .ToMethod(c => new FirmwareVersionService(Endpoints.FirmwareVersion, c.Kernel.Get<RestFunctionFactory>()))
                .InSingletonScope();
        }

        private void BindWearableLogsService()
        {
            // This service is bound by its concrete type, so consumers must request
            // WearableLogsService itself rather than an interface.
            Bind<WearableLogsService>()
                .ToMethod(c => new WearableLogsService(Endpoints.WearableLogs, c.Kernel.Get<RestFunctionFactory>()))
                .InSingletonScope();
        }

        private void BindWearableManagers()
        {
            Bind<IBriveLiaV4ConnectionManager>().To<BriveLiaV4ConnectionManager>().InSingletonScope();
        }
    }
}

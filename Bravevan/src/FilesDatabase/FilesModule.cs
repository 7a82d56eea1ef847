/*
 * Registers IFileInfoService as a singleton built from the constructor's FileInfo endpoint and a
 * RestFunctionFactory taken from the kernel. That factory is why RestApiClientsModule is declared
 * as required.
 */
using Bravevan.DependencyInjection;
using Bravevan.FilesDatabase.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Ninject;
using Ninject.Modules;

namespace Bravevan.FilesDatabase
{
    public class FilesModule : BaseModule
    {
        FilesDbEndpoints Endpoints { get; }

        public FilesModule(FilesDbEndpoints endpoints)
        {
            this.DependsOn<RestApiClientsModule>("RestFunctionFactory");
            Endpoints = endpoints;
        }

        public override void Load()
        {
            BindFileInfoService();
        }

        private void BindFileInfoService()
        {
            // ToMethod defers construction until the first resolution; InSingletonScope then
            // reuses that instance.
            Bind<IFileInfoService>().ToMethod(c => new FileInfoService(Endpoints.FileInfo, c.Kernel.Get<RestFunctionFactory>())).InSingletonScope();
        }
    }
}

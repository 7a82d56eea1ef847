/*
 * Tests the Injector's singleton scanning and its module dependency checks, using small classes
 * declared here. The static Created counters record how many instances the injector builds. The
 * assembly-wide attribute turns off parallel tests, so the global Injector and these counters are
 * never touched by two tests at once.
 */
using System;
using Bravevan.DependencyInjection;
using Ninject.Modules;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravevan.Tests
{
    /// <summary>
    /// With the default activation, the service is built on its first Get and then reused.
    /// </summary>
    [Injector.Singleton]
    public class LazyService
    {
        public static int Created;
        public LazyService() { Created++; }
    }

    /// <summary>
    /// Built by PerformEagerActivations rather than by scanning.
    /// </summary>
    [Injector.Singleton(ActivationTypes.Eager)]
    public class EagerService
    {
        public static int Created;
        public EagerService() { Created++; }
    }

    /// <summary>
    /// NewInstance gives a fresh object on every Get.
    /// </summary>
    [Injector.Singleton(ActivationTypes.NewInstance)]
    public class PerCallService { }

    public class NeededModule : NinjectModule
    {
        public override void Load() { }
    }

    public class DependentModule : BaseModule
    {
        /// <summary>
        /// DependsOn makes loading this module require NeededModule to be loaded first.
        /// </summary>
        public DependentModule() { DependsOn<NeededModule>("the tests"); }
    }

    public class NeverLoadedModule : NinjectModule
    {
        public override void Load() { }
    }

    public class UnmetDependentModule : BaseModule
    {
        public UnmetDependentModule() { DependsOn<NeverLoadedModule>("the tests"); }
    }

    public class InjectorTests
    {
        [Fact]
        public void SingletonsAreBoundByActivationTypeAndEagerOnesMadeUpFront()
        {
            // Scanning only binds the attributed classes; no instance is built yet, as the zero
            // count shows.
            Injector.GetSingletonsIn(typeof(InjectorTests).Assembly);
            Assert.Equal(0, EagerService.Created);

            Injector.PerformEagerActivations();
            Assert.Equal(1, EagerService.Created);
            Assert.Equal(0, LazyService.Created);

            Assert.Same(Injector.Get<LazyService>(), Injector.Get<LazyService>());
            Assert.Equal(1, LazyService.Created);
            Assert.NotSame(Injector.Get<PerCallService>(), Injector.Get<PerCallService>());
            // Getting the eager singleton returns the instance already built, so the count stays
            // at one.
            Injector.Get<EagerService>();
            Assert.Equal(1, EagerService.Created);
        }

        [Fact]
        public void ModuleLoadsOnlyAfterTheModulesItDependsOn()
        {
            // NeverLoadedModule is never loaded, so LoadModule throws a DependencyError that names
            // both modules.
            var error = Assert.Throws<DependencyError>(() => Injector.LoadModule(new UnmetDependentModule()));
            Assert.Contains("UnmetDependentModule could not be loaded because it is depending on NeverLoadedModule", error.Message);

            // Loading the dependency first lets DependentModule load.
            Injector.LoadModule(new NeededModule());
            Injector.LoadModule(new DependentModule());
            Assert.True(Injector.IsLoaded<DependentModule>());
        }
    }
}

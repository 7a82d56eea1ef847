/*
 * Lets Ninject modules declare the modules they need. Subclass constructors call DependsOn, and
 * VerifyRequiredModulesAreLoaded throws a DependencyError for a recorded module that Injector
 * reports as not loaded.
 */
using System;
using System.Collections.Generic;
using Ninject.Modules;
using Bravevan.Types;

namespace Bravevan.DependencyInjection
{
    public abstract class BaseModule : NinjectModule
    {
        private readonly List<ModuleDependency> Dependencies = new List<ModuleDependency>();

        /// <summary>
        /// Binds nothing; subclasses with bindings override it.
        /// </summary>
        public override void Load() { }

        protected void DependsOn<OtherModule>(string neededFor) where OtherModule : INinjectModule
        {
            Dependencies.Add(new ModuleDependency(typeof(OtherModule), neededFor));
        }

        public override void VerifyRequiredModulesAreLoaded()
        {
            foreach (var dep in Dependencies)
            {
                // Checks run in declaration order and stop at the first missing module, so other
                // missing modules go unreported in that error.
                if (!Injector.IsLoaded(dep.RequiredModule))
                    throw new DependencyError(this, dep.RequiredModule, dep.NeededFor);
            }
        }

        private struct ModuleDependency
        {
            public readonly Type RequiredModule;
            public readonly string NeededFor;

            public ModuleDependency(Type requiredModule, string neededFor)
            {
                RequiredModule = requiredModule;
                NeededFor = neededFor;
            }
        }
    }

    public class DependencyError : BaseError
    {
        public DependencyError(INinjectModule dependentModule, Type requiredModule, string neededFor = null) 
            : base(GenerateMessage(dependentModule.GetType(), requiredModule, neededFor)) { }

        /// <summary>
        /// Example: module X needing CoreModule for logging yields "X could not be loaded because
        /// it is depending on CoreModule which has not been loaded yet! X requires CoreModule to be
        /// loaded for "logging"!".
        /// </summary>
        private static string GenerateMessage(Type dependantModule, Type requiredModule, string neededFor = null)
        {
            var message = $"{dependantModule.Name} could not be loaded because it is depending on {requiredModule.Name} which has not been loaded yet!";
            if (neededFor != null) message += $" {dependantModule.Name} requires {requiredModule.Name} to be loaded for \"{neededFor}\"!";
            return message;
        }
    }
}

/*
 * Static access to one shared Ninject kernel for resolving, module loading and rebinding. It also
 * scans assemblies for classes marked [Singleton], binding each to itself. Eager ones are queued
 * for a later PerformEagerActivations call. The expected order is GetSingletonsIn for each
 * assembly, then PerformEagerActivations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Ninject;
using Ninject.Modules;
using Ninject.Syntax;

namespace Bravevan.DependencyInjection
{
    /// <summary>
    /// Static front over the application's single Ninject kernel.
    /// </summary>
    public static class Injector
    {
        /// <summary>
        /// One kernel for the whole process. Every Get and binding goes through it.
        /// </summary>
        private static readonly IKernel Kernel = new StandardKernel();
        /// <summary>
        /// Filled by GetSingletonsIn and emptied by PerformEagerActivations.
        /// </summary>
        private static readonly List<Type> EagerlyActivatedTypes = new List<Type>();

        /// <summary>
        /// Only stored here. Nothing in this class reads it.
        /// </summary>
        public static bool IsInitialized { get; set; }

        public static T Get<T>() => Kernel.Get<T>();

        public static void LoadModule(INinjectModule module) => Kernel.Load(module);

        public static bool IsLoaded<TModule>() where TModule : INinjectModule => IsLoaded(typeof(TModule));

        /// <summary>
        /// IsInstanceOfType means a loaded module of a derived type also counts as loaded.
        /// </summary>
        public static bool IsLoaded(Type moduleType) => Kernel.GetModules().Any(moduleType.IsInstanceOfType);

        public static IBindingToSyntax<T> Rebind<T>() => Kernel.Rebind<T>();

        /// <summary>
        /// Binds every concrete class of the assembly marked [Singleton] to itself, in the scope
        /// that its activation type asks for.
        /// </summary>
        public static void GetSingletonsIn(Assembly assembly)
        {
            // Interfaces and abstract classes are skipped. If any type fails to load, GetTypes
            // throws before anything is bound.
            foreach (var type in assembly.GetTypes().Where(type => type.IsClass && !type.IsAbstract))
            {
                var attribute = type.GetCustomAttribute<SingletonAttribute>();
                if (attribute == null) continue;

                // Rebind replaces any earlier binding of the type, so a repeated scan or a manual
                // bind is overwritten.
                var binding = Kernel.Rebind(type).ToSelf();
                // NewInstance and EagerTransient give a new object per Get. Lazy, the attribute's
                // default, and Eager share one instance.
                var isTransient = attribute.ActivationType == ActivationTypes.NewInstance
                    || attribute.ActivationType == ActivationTypes.EagerTransient;
                if (isTransient) binding.InTransientScope();
                else binding.InSingletonScope();

                // For EagerTransient, the eager activation builds one throwaway instance, while
                // later Gets each build another.
                if (attribute.ActivationType == ActivationTypes.Eager || attribute.ActivationType == ActivationTypes.EagerTransient)
                    EagerlyActivatedTypes.Add(type);
            }
        }

        /// <summary>
        /// Creates one instance of each class registered as eager, in registration order.
        /// </summary>
        public static void PerformEagerActivations()
        {
            // The result is discarded. A singleton-scoped instance is kept by the kernel, so later
            // Gets return it.
            foreach (var type in EagerlyActivatedTypes)
                Kernel.Get(type);
            // Clearing prevents a second call from activating the same types again. Types scanned
            // afterwards need another call.
            EagerlyActivatedTypes.Clear();
        }

        /// <summary>
        /// Inherited = false means a subclass of a marked class is not bound unless it carries the
        /// attribute itself.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited = false)]
        public class SingletonAttribute : Attribute
        {
            public ActivationTypes ActivationType { get; }

            public SingletonAttribute(ActivationTypes activationType = ActivationTypes.Lazy)
            {
                ActivationType = activationType;
            }
        }
    }
}

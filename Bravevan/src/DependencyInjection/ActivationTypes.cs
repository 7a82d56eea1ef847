namespace Bravevan.DependencyInjection
{
    public enum ActivationTypes
    {
        /// <summary>
        /// Lazy is first and is therefore the default when unset.
        /// </summary>
        Lazy,
        Eager,
        /// <summary>
        /// Each Get makes a new instance.
        /// </summary>
        NewInstance,
        /// <summary>
        /// Each Get makes a new instance, and one is made at PerformEagerActivations.
        /// </summary>
        EagerTransient,
        Deferred = Lazy,
        Manual = Lazy,
        Automatic = Eager,
        Persistent = Eager
    }
}

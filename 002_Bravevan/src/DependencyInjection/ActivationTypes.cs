namespace Bravevan.DependencyInjection
{
    public enum ActivationTypes
    {
        /// <summary>
        /// Lazy is first and is therefore the default when unset.
        /// </summary>
        Lazy,
        Eager
    }
}

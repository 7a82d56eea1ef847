using System;
using System.Threading.Tasks;

namespace Bravevan.Util.Errors
{
    /// <summary>
    /// Runs work whose failures of a given type are expected: they are swallowed and reported
    /// through OnIgnoredError instead of reaching the caller.
    /// </summary>
    public static class Errors
    {
        public static event Action<IgnoredError> OnIgnoredError;

        public static async Task Ignore<TException>(Func<Task> action) where TException : Exception
        {
            try
            {
                await action();
            }
            catch (TException error)
            {
                OnIgnoredError?.Invoke(new IgnoredError(error));
            }
        }
    }

    public class IgnoredError : Exception
    {
        public IgnoredError(Exception ignoredError) : base($"Ignored error: {ignoredError.Message}", ignoredError) { }
    }
}

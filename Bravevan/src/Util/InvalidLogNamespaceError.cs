using Bravevan.Types;

namespace Bravevan.Util
{
    /// <summary>
    /// Error thrown when a logger namespace can not be used as a logger name.
    /// </summary>
    public class InvalidLogNamespaceError : BaseError
    {
        /// <summary>
        /// The reason is appended after the quoted name as its own sentence.
        /// </summary>
        public InvalidLogNamespaceError(string invalidName, string reason)
            : base($"Invalid logger namespace '{invalidName}'. {reason}")
        {
        }
    }
}

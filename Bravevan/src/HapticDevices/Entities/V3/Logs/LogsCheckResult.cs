/*
 * Carries three flags read from the log characteristic, telling whether events, warnings or errors
 * are stored.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    public class LogsCheckResult : BaseEntity
    {
        public bool HasEvents { get; set; }
        public bool HasWarnings { get; set; }
        public bool HasErrors { get; set; }
    }
}

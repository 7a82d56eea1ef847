/*
 * Each level is a distinct bit from 1 to 16, so levels combine into masks, for example Warning |
 * Error = 12.
 */
namespace Bravevan.Logging
{
    public enum LogLevels
    {
        Trace   = 1 << 0,
        Debug   = 1 << 1,
        Warning = 1 << 2,
        Error   = 1 << 3,
        Fatal   = 1 << 4
    }
}

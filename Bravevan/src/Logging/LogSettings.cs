/*
 * Holds immutable console or file logging settings read by CoreLoggerFactory: a minimum level, an
 * optional logger-name regex and optional required tags. A null NameFilter or Tags means that
 * filter is not added at all. An empty Tags array still adds a tag filter, but one that passes
 * every event.
 */
using System.Text.RegularExpressions;

namespace Bravevan.Logging
{
    public class LogSettings
    {
        public readonly Regex NameFilter;
        public readonly LogLevels MinLogLevel;
        public readonly string[] Tags;

        public LogSettings( LogLevels minLogLevel )
        {
            NameFilter = null;
            MinLogLevel = minLogLevel;
            Tags = null;
        }
        public LogSettings( LogLevels minLogLevel, Regex nameFilter )
        {
            NameFilter = nameFilter;
            MinLogLevel = minLogLevel;
            Tags = null;
        }
        public LogSettings( LogLevels minLogLevel, Regex nameFilter, params string[] tags )
        {
            MinLogLevel = minLogLevel;
            NameFilter = nameFilter;
            Tags = tags;
        }
        public LogSettings( LogLevels minLogLevel, params string[] tags )
        {
            MinLogLevel = minLogLevel;
            NameFilter = null;
            Tags = tags;
        }
    }
}

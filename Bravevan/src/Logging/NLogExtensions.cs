/*
 * Converts Bravevan log levels to NLog levels, with Warning mapping to NLog's Warn. Any value
 * without a case throws NotImplementedException, which CoreLoggerFactory would hit while building
 * its rules.
 */
using System;
using NLog;

namespace Bravevan.Logging
{
    public static class NLogExtensions
    {
        public static NLog.LogLevel ToNlogLevel(this LogLevels bravevanLogLevel)
        {
            switch (bravevanLogLevel)
            {
                case LogLevels.Trace: return NLog.LogLevel.Trace;
                case LogLevels.Debug: return NLog.LogLevel.Debug;
                case LogLevels.Warning: return NLog.LogLevel.Warn;
                case LogLevels.Error: return NLog.LogLevel.Error;
                case LogLevels.Fatal: return NLog.LogLevel.Fatal;
                default: throw new NotImplementedException();
            }
        }
    }
}

/*
 * Assembly-level attribute whose constructors configure console logging as a side effect, each
 * writing a new LogSettings into the static ILoggerFactory.ConsoleLogSettings. Evaluate scans the
 * given assemblies in array order and returns the attribute of the first one that has it. Reading
 * the attribute through reflection is what runs a constructor and so applies the settings;
 * DumpFileLogs is set as a named argument.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Bravevan.Logging
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ConsoleSettingsAttribute : Attribute
    {
        private bool _hasBeenUsedOnce = false;
        
        public ConsoleSettingsAttribute(LogLevels minLogLevel)
        {
            if (_hasBeenUsedOnce) throw AlreadyUsedException;
            _hasBeenUsedOnce = true;

            ILoggerFactory.ConsoleLogSettings = new LogSettings(minLogLevel);
        }

        public ConsoleSettingsAttribute(LogLevels minLogLevel, string nameFilterRegex, params string[] tags)
        {
            if (_hasBeenUsedOnce) throw AlreadyUsedException;
            _hasBeenUsedOnce = true;

            // A null pattern leaves the name filter null; otherwise the pattern is compiled to
            // match case-insensitively.
            ILoggerFactory.ConsoleLogSettings = new LogSettings(minLogLevel, nameFilterRegex == null ? null : new Regex(nameFilterRegex, RegexOptions.IgnoreCase), tags);
        }

        private InvalidOperationException AlreadyUsedException => new InvalidOperationException("The ConsoleSettingsAttribute can only be used once per application life cycle.");

        public static ConsoleSettingsAttribute Evaluate(Assembly[] appDomainAssemblies)
        {
            foreach (var a in appDomainAssemblies)
            {
                var certificate = a.GetCustomAttribute<ConsoleSettingsAttribute>();
                if (certificate != null)
                {
                    return certificate;
                }
            }
            return null;
        }

        public bool DumpFileLogs = false;
    }
}

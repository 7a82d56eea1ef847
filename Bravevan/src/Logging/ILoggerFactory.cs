using System;
using System.Linq;
using System.Reflection;
using Bravevan.Types;
using Bravevan.Util;

namespace Bravevan.Logging
{
    /// <summary>
    /// Defines an interface for logging that can be adapted to several logging
    /// implementations.
    /// </summary>
    public abstract class ILoggerFactory
    {
        /// <summary>
        /// Defaults: the console shows Debug and above, and the file keeps everything from Trace
        /// up.
        /// </summary>
        internal static LogSettings ConsoleLogSettings = new LogSettings(LogLevels.Debug);
        internal static LogSettings FileLogSettings = new LogSettings(LogLevels.Trace);

        private static ILoggerFactory _implementation;
        internal static ILoggerFactory Implementation
        {
            get { return _implementation; }
            set
            {
                _implementation = value;

                // Recomputed only when Implementation is assigned. Changing either settings field
                // later leaves MinLogLevel stale. CoreLoggerFactory also reads the settings only
                // once, in its constructor.
                MinLogLevel = (LogLevels)Math.Min((int)ConsoleLogSettings.MinLogLevel, (int)FileLogSettings.MinLogLevel);
            }
        }

        /// <summary>
        /// Initialization error that supports exception chaining
        /// </summary>
        private static Exception InitalizationError => new BaseError("Logger factory has not been initialized properly!");

        /// <summary>
        /// Returns the lowest Log that will actually be logged. This is useful
        /// in contexts where message arguments itself are expensive to carry out,
        /// making it valuable to stop beforehand when they can just be ignored
        /// because of a higher minium log level.
        /// </summary>
        public static LogLevels MinLogLevel { get; private set; }

        /// <summary>
        /// The logger name is the short type name, so same-named types in different namespaces
        /// share a logger. Assembly tags come first and duplicates are removed in TagsList.
        /// </summary>
        public static ILogger ForClass( params string[] loggerCommonTags )
        {
            if (Implementation == null) throw InitalizationError;
            
            Type callingType = ReflectionUtil.CallingMethod?.DeclaringType;
            if (callingType == null) throw new InvalidOperationException("This method needs to be called from a class!");

            // get tags
            var assemblyTags = LoggerTagsAttribute.GetTags(callingType.Assembly);
            var allTags = assemblyTags.Concat(loggerCommonTags).ToArray();

            return Implementation.CreateLogger(callingType.Name, allTags);
        }
        public static ILogger Custom( string loggerName, params string[] commonTags )
        {
            if (Implementation == null) throw InitalizationError;

            return Implementation.CreateLogger(loggerName, commonTags);
        }
        protected abstract ILogger CreateLogger( string loggerName, params string[] commonTags );
        
        public static void DumpFileLogsInConsole()
        {
            if (Implementation == null) throw InitalizationError;

            Implementation.DumpFileLogsInConsoleImpl();
        }
        protected abstract void DumpFileLogsInConsoleImpl();
    }

    /// <summary>
    /// Class attribute used to specify logger configurations
    /// </summary>
    [AttributeUsage( AttributeTargets.Assembly, AllowMultiple = false )]
    public class LoggerTagsAttribute : Attribute
    {
        public string[] Tags { get; set; }
        public LoggerTagsAttribute( params string[] commonTags )
        {
            Tags = commonTags;
        }

        /// <summary>
        /// Returns an empty array when the assembly is null or has no LoggerTagsAttribute.
        /// </summary>
        public static string[] GetTags( Assembly assembly )
        {
            LoggerTagsAttribute tagsAttr = assembly?.GetCustomAttribute<LoggerTagsAttribute>();
            if (tagsAttr != null)
            {
                return tagsAttr.Tags;
            }
            return new string[0];
        }
    }
}

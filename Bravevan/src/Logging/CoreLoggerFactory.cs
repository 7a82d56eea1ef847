/*
 * Builds one NLog configuration with a console target and a rolling CSV file target. Each target
 * sits behind a rule whose minimum level, logger-name regex and required tags come from
 * ILoggerFactory's static ConsoleLogSettings and FileLogSettings. Reconfigure applies this
 * configuration once, in the constructor, so settings changed afterwards are not picked up.
 * Loggers are handed out as NLogger wrappers, and the TagsList parameter on their events is what
 * TagsContainFilter inspects. DumpFileLogsInConsoleImpl prints the log CSV files found in
 * LogFilesDirectory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Bravevan.ApplicationUtils;
using Bravevan.Types;
using Bravevan.Util;
using NLog;
using NLog.Config;
using NLog.Filters;
using NLog.Layouts;
using NLog.LayoutRenderers;
using NLog.Targets;
using Xamarin.Essentials;
using ILogger = Bravevan.Logging.ILogger;

namespace Bravevan.Logging
{
	public class CoreLoggerFactory : ILoggerFactory
	{
		public const string TagsParametersKey = "bravevan_tags";

		/// <summary>
		/// Matches both the active file and its numbered archives, e.g. application-logs.csv and
		/// application-logs-3.csv.
		/// </summary>
		private static readonly Regex LogFileRegex = new Regex(@"application-logs.*\.csv");

		public static readonly string LogFilesDirectory = Path.Combine( FileSystem.AppDataDirectory, "logs" );
		
		public CoreLoggerFactory( INotifyApplicationWillDie appDeathNotifier )
		{
			if (appDeathNotifier != null)
			{
				// Flushing on app death pushes buffered events to the targets before the process
				// ends. A null notifier just skips this hook.
				appDeathNotifier.OnApplicationDeath += () =>
				{
					NLog.LogManager.Flush();
				};
			}

			// register custom stacktrace renderer
			RegisterStacktraceRenderer();
			// The renderers must be registered before Reconfigure, because the layouts refer to
			// ${bravevan-stacktrace}, ${csv-exception} and ${csv-message} by name.
			RegisterCsvExceptionRenderer();
			RegisterCsvMessageRenderer();

			// configure logger
			// OBS: this is actually synchronously
			Reconfigure();

			// log that loging has been initialized
			ILogger anyLogger = CreateLogger("CoreLoggerFactory");
			// CreateLogger is called directly on this instance, so this works before the factory
			// is installed as ILoggerFactory.Implementation.
			anyLogger.Trace("Logger initialized");
		}

        protected override ILogger CreateLogger(string loggerName, params string[] commonTags)
        {
            return new NLogger(NLog.LogManager.GetLogger(loggerName), commonTags);
        }

        protected override void DumpFileLogsInConsoleImpl()
        {
            // Files are visited in GetLogFilesInOrder order, and only names matching LogFileRegex
            // are printed, each under a separator header. A missing directory prints nothing.
            if (Directory.Exists(LogFilesDirectory))
            {
                foreach (string fileName in GetLogFilesInOrder())
                {
                    if (LogFileRegex.IsMatch(fileName))
                    {
                        Console.WriteLine("----------------------------------------");
                        Console.WriteLine("- " + fileName);
                        Console.WriteLine("----------------------------------------");
                        Console.WriteLine(fileName);

                        using (var fs = File.OpenRead(fileName))
                        using (var sr = new StreamReader(fs))
                        {
                            string csvFileContents = sr.ReadToEnd();
                            Console.WriteLine(csvFileContents);
                        }
                    }
                }
            }
        }

        private void Reconfigure()
		{
			// prepare
			LoggingConfiguration loggingConfigurations = new LoggingConfiguration();

			// add console target
			SetupConsole( loggingConfigurations );

			// add file target
			SetupFile( loggingConfigurations );

			// apply configs
			NLog.LogManager.Configuration = loggingConfigurations;
		}

		private void SetupConsole(LoggingConfiguration configs)
		{
			// add console target
			var consoleTarget = new ConsoleTarget { Name = "DiagnosticsConsole" };
			// The ${onexception} block renders only for events that carry an exception. It then
			// adds the exception chain (type and message, inner exceptions on new lines, up to 100
			// levels) followed by the ${bravevan-stacktrace} output.
			consoleTarget.Layout = new SimpleLayout("${level:uppercase=true} | ${date:format=HH\\:mm\\:ss.fff} | ${logger} | ${message}${onexception:Inner=\r\n\t${exception:format=type,message:separator= > :innerExceptionSeparator=\r\n\t:maxInnerExceptionLevel=100}${bravevan-stacktrace}}");


			// add console rule
			var consoleRule = new LoggingRule("*", ILoggerFactory.ConsoleLogSettings.MinLogLevel.ToNlogLevel(), consoleTarget);
			// Each filter can only drop events, so with both set an event must pass the name regex
			// and the tag check.
			if (ILoggerFactory.ConsoleLogSettings.NameFilter != null)
			{
				consoleRule.Filters.Add(new RegexNameFilter(ILoggerFactory.ConsoleLogSettings.NameFilter));
			}
			if (ILoggerFactory.ConsoleLogSettings.Tags != null)
			{
				consoleRule.Filters.Add(new TagsContainFilter(ILoggerFactory.ConsoleLogSettings.Tags));
			}

			// add to configs
			configs.AddTarget(consoleTarget);
			configs.LoggingRules.Add(consoleRule);
		}

		/// <summary>
		/// Writes application-logs.csv. Once it grows past 1,000,000 bytes it is archived with a
		/// sequence number (application-logs-1.csv, -2.csv and so on), and at most 20 archives are
		/// kept.
		/// </summary>
		private void SetupFile(LoggingConfiguration configs)
		{
			// add file
			var fileTarget = new FileTarget("LogFile")
			{
				// path settings
				FileName = Path.Combine(LogFilesDirectory, "application-logs.csv"),
				ArchiveFileName = Path.Combine(LogFilesDirectory, "application-logs-{#}.csv"),
				ArchiveAboveSize = 1000000,
				ArchiveNumbering = ArchiveNumberingMode.Sequence,
				MaxArchiveFiles = 20,
				Encoding = Encoding.UTF8,
				// layout/templates
				Layout = new CsvLayout {
					Delimiter = CsvColumnDelimiterMode.Comma,
					WithHeader = true,
					Columns =
					{
						new CsvColumn("level", @"${level:upperCase=true}") {
							// WithHeader puts the column names on the first line. Level, time and
							// logger are written unquoted, while message and exception are always
							// quoted and use the renderers below that replace line breaks, so each
							// event stays on one CSV line.
							Quoting = CsvQuotingMode.Nothing
						},
						new CsvColumn("time", @"${longdate}") {
							Quoting = CsvQuotingMode.Nothing
						},
						new CsvColumn("logger", @"${logger}") {
							Quoting = CsvQuotingMode.Nothing
						},
						new CsvColumn("message", @"${csv-message}") {
							Quoting = CsvQuotingMode.All
						},
						new CsvColumn("exception", @"${csv-exception}") {
							Quoting = CsvQuotingMode.All
						}
					}
				}
			};

			// add file rule
			var fileRule = new LoggingRule("*", ILoggerFactory.FileLogSettings.MinLogLevel.ToNlogLevel(), fileTarget);
			// Same filter scheme as the console rule, read from FileLogSettings instead.
			if (ILoggerFactory.FileLogSettings.NameFilter != null) fileRule.Filters.Add(new RegexNameFilter(ILoggerFactory.FileLogSettings.NameFilter));
			if (ILoggerFactory.FileLogSettings.Tags != null) fileRule.Filters.Add(new TagsContainFilter(ILoggerFactory.FileLogSettings.Tags));

			// register new target & rule
			configs.AddTarget(fileTarget);
			configs.LoggingRules.Add(fileRule);
		}
		
        /// <summary>
        /// Returns Neutral, letting the event through, only when the logger name matches the regex.
        /// Any other logger is dropped for the rule this filter is attached to.
        /// </summary>
        public class RegexNameFilter : Filter
        {
            private readonly Regex _regex;

            public RegexNameFilter(Regex regex)
            {
                _regex = regex;
            }

            protected override FilterResult Check(LogEventInfo logEvent)
            {
                if (_regex.IsMatch(logEvent.LoggerName)) return FilterResult.Neutral;
                else return FilterResult.Ignore;
            }
        }

        /// <summary>
        /// An empty tag array lets every event through. Otherwise the event must carry a TagsList
        /// parameter, as events built by NLogger do, sharing at least one tag with the array.
        /// Events without a TagsList are dropped.
        /// </summary>
        public class TagsContainFilter : Filter
        {
            private readonly string[] _tags;

            public TagsContainFilter(string[] tagsToContain)
            {
                _tags = tagsToContain ?? throw new ArgumentNullException(nameof(tagsToContain));
            }

            protected override FilterResult Check(LogEventInfo logEvent)
            {
                if (_tags.Length == 0) return FilterResult.Neutral; // no tags are required

                if ((logEvent.Parameters?.Find(obj => obj is TagsList)  as TagsList) is TagsList tags)
                {
                    // check for any tag match
                    if (tags.Any(tag => _tags.Contains(tag))) return FilterResult.Neutral;

                    // tags property found, just doesn't contain any of the required tags
                }

                // tags property not found, just ignore
                return FilterResult.Ignore;
            }
        }

        /// <summary>
        /// Sorts by the number before ".csv": application-logs-3.csv gives 3, while
        /// application-logs.csv has no number, sorts as 0 and comes before the archives.
        /// </summary>
        private static IEnumerable<string> GetLogFilesInOrder() =>
	        Directory.EnumerateFiles(LogFilesDirectory)
		        .OrderBy(fileName =>
		        {
			        string fileNumberStr = new Regex(@"([\d]+).csv").Match(fileName).Groups[1].Value;
			        if (Int32.TryParse(fileNumberStr, out int fileNumber)) return fileNumber;
			        else return 0;
		        });

        /// <summary>
        /// Registered as ${bravevan-stacktrace}. In the console layout it sits inside
        /// ${onexception}, so there it only runs for events with an exception. It writes at most 20
        /// frames, each only if it has a method and a file name, as "Type.Method() in file at line
        /// L:C".
        /// </summary>
        private void RegisterStacktraceRenderer()
        {
            LayoutRenderer.Register("bravevan-stacktrace", logEventInfo =>
            {
                var sb = new StringBuilder("\r\n\t----- STACKTRACE -----\r\n\t");

                // logger vs exception logger
                if (logEventInfo.Exception == null)
                {
                    // filter stacktrace
                    var stackTrace = logEventInfo.StackTrace;
                    // Frames before UserStackFrameNumber are skipped so the list starts at the
                    // frame NLog marks as the caller, and only then is the 20-frame cap applied.
                    var filteredFrames = stackTrace
                        .FilterStackTrace()
                        .Skip(logEventInfo.UserStackFrameNumber)
                        .Take(20);

                    foreach (var frame in filteredFrames)
                    {
                        if (frame.GetMethod() != null && frame.GetFileName() != null && frame.GetFileName() != string.Empty)
                        {
                            sb.Append(frame.GetMethod().DeclaringType.Name + ".")
                              .Append(frame.GetMethod().Name + "()")
                              .Append(" in " + frame.GetFileName())
                              .Append(" at line " + frame.GetFileLineNumber() + ":" + frame.GetFileColumnNumber())
                              .Append("\r\n\t");
                        }
                    }
                }
                else
                {
                    // find the deepest exception
                    Exception exc = logEventInfo.Exception;
                    while (exc.InnerException != null) exc = exc.InnerException;

                    // check if it's a BaseError with filtered/better callstack
                    if (exc is BaseError errorExc)
                    {
                        // filter stacktrace
                        var stackTrace = errorExc.CallStack;
                        // The innermost exception is used. A BaseError supplies its own CallStack,
                        // which is filtered and capped at 20 frames like the other path but
                        // without skipping frames.
                        var filteredFrames = stackTrace
                            .FilterStackTrace()
                            .Take(20);

                        foreach (var frame in filteredFrames)
                        {
                            if (frame.GetMethod() != null && frame.GetFileName() != null && frame.GetFileName() != string.Empty)
                            {
                                sb.Append(frame.GetMethod().DeclaringType.Name + ".");
                                sb.Append(frame.GetMethod().Name + "()");
                                sb.Append(" in " + frame.GetFileName());
                                sb.Append(" at line " + frame.GetFileLineNumber() + ":" + frame.GetFileColumnNumber());
                                sb.Append("\r\n\t");
                            }
                        }
                    }
                    else
                    {
                        // otherwise just fall back to the basic callstack
                        var callstack = exc.StackTrace ?? string.Empty;
                        // Other exceptions fall back to the StackTrace string, re-indented by
                        // joining its lines with "\r\n\t". A null stack trace adds nothing after
                        // the header.
                        sb.Append(String.Join("\r\n\t", callstack.Split('\n')));
                    }
                }

                return sb.ToString();
            });
        }

        private void RegisterCsvMessageRenderer()
        {
            LayoutRenderer.Register("csv-message", logEventInfo =>
            {
                // Replaces Environment.NewLine with the literal "//n" so a multi-line message does
                // not split the CSV row. A null message gives an empty field.
                if (logEventInfo.Message == null) return string.Empty;
                else return logEventInfo.Message.ToString().Replace(Environment.NewLine, "//n");
            });
        }

        private void RegisterCsvExceptionRenderer()
        {
            LayoutRenderer.Register("csv-exception", logEventInfo =>
            {
                // Same treatment for Exception.ToString(), which includes type, message, inner
                // exceptions and stack trace. An event with no exception gives an empty field.
                if (logEventInfo.Exception == null) return string.Empty;
                else return logEventInfo.Exception.ToString().Replace(Environment.NewLine, "//n");
            });
        }
	}
}

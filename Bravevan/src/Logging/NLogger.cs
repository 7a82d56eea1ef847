/*
 * Adapts an NLog Logger to the Bravevan ILogger interface. Every level method goes through a
 * CreateLogEventInfo overload, which merges the logger's common tags with the call's tags into a
 * TagsList. It appends them to the message as " [a, b]" and stores the list as the event's only
 * parameter, where TagsContainFilter looks for it. The level method then sets the level and logs
 * the event. TraceFn overloads name the calling method, and TraceCount uses a counter guarded by
 * _counterLock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Bravevan.Util;
using NLog;
using ILogger = Bravevan.Logging.ILogger;

namespace Bravevan.Logging
{
	internal class NLogger : ILogger
	{
		private readonly Logger _nlog;
		/// <summary>
		/// Tags added to every event from this logger, e.g. assembly tags plus the ForClass
		/// arguments.
		/// </summary>
		private readonly string[] _commonTags;
		private int _counter = 0;
		private object _counterLock = new object();

		internal NLogger( Logger adaptedLogger, string[] commonTags )
		{
			_nlog = adaptedLogger ?? throw new ArgumentNullException(nameof(adaptedLogger));
			_commonTags = commonTags;
		}
		public void Trace( string message, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(message, tags);
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		public void Trace( object obj, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(obj, tags);
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}

		public void TraceCount()
		{
			// Reading, incrementing and logging all happen under one lock, so concurrent calls log
			// distinct counts. The first call logs "Count = 0".
			lock (_counterLock)
			{
				var logInfo = CreateLogEventInfo($"Count = {_counter++}");
				logInfo.Level = LogLevel.Trace;
				_nlog.Log(logInfo);
			}
		}
		/// <summary>
		/// After this, the next TraceCount call logs "Count = 0" again.
		/// </summary>
		public void ResetCounter()
		{
			lock (_counterLock)
			{
				_counter = 0;
			}
		}

		/// <summary>
		/// Logs "Type.Method()" for the method ReflectionUtil.CallingMethod reports, e.g.
		/// "Repo.Load()", or just "Load()" without a declaring type. The level check skips the
		/// reflection lookup when the factory's lowest level is above Debug. Otherwise the Trace
		/// event is built and NLog's rules decide whether it is written.
		/// </summary>
		public void TraceFn()
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo(className + callingMethod.Name + "()");
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		/// <summary>
		/// Appends the message after the method name, e.g. "Repo.Load() &gt;&gt; cache miss".
		/// </summary>
		public void TraceFn( string message )
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo(className + callingMethod.Name + "() >> " + message);
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		/// <summary>
		/// Values go through string interpolation, so null prints as empty. TraceFn("id", 7) called
		/// from Repo.Load logs "Repo.Load(id = 7)", and the longer overloads add more pairs
		/// separated by ", ".
		/// </summary>
		public void TraceFn( string arg1Name, object arg1Value )
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo($"{className}{callingMethod.Name}({arg1Name} = {arg1Value})");
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		public void TraceFn( string arg1Name, object arg1Value, string arg2Name, object arg2Value )
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo($"{className}{callingMethod.Name}({arg1Name} = {arg1Value}, {arg2Name} = {arg2Value})");
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		public void TraceFn( string arg1Name, object arg1Value, string arg2Name, object arg2Value, string arg3Name, object arg3Value )
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo($"{className}{callingMethod.Name}({arg1Name} = {arg1Value}, {arg2Name} = {arg2Value}, {arg3Name} = {arg3Value})");
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}
		public void TraceFn( string arg1Name, object arg1Value, string arg2Name, object arg2Value, string arg3Name, object arg3Value, string arg4Name, object arg4Value )
		{
			// in case the log is configured to not capture these "generic trace calls"
			if (ILoggerFactory.MinLogLevel > LogLevels.Debug)
				return;

			// call trace
			MethodBase callingMethod = ReflectionUtil.CallingMethod;
			string className = string.Empty;
			if (callingMethod.DeclaringType != null)
			{
				className = callingMethod.DeclaringType.Name + ".";
			}

			var logInfo = CreateLogEventInfo($"{className}{callingMethod.Name}({arg1Name} = {arg1Value}, {arg2Name} = {arg2Value}, {arg3Name} = {arg3Value}, {arg4Name} = {arg4Value})");
			logInfo.Level = LogLevel.Trace;
			_nlog.Log(logInfo);
		}

		/// <summary>
		/// Logs an empty message, which still carries the common tags when there are any.
		/// </summary>
		public void Debug()
		{
			var logInfo = CreateLogEventInfo(String.Empty);
			logInfo.Level = LogLevel.Debug;
			_nlog.Log(logInfo);
		}
		public void Debug( string message, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(message, tags);
			logInfo.Level = LogLevel.Debug;
			_nlog.Log(logInfo);
		}
		public void Debug( object obj, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(obj, tags);
			logInfo.Level = LogLevel.Debug;
			_nlog.Log(logInfo);
		}

		public void Warning( string message, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(message, tags);
			logInfo.Level = LogLevel.Warn;
			_nlog.Log(logInfo);
		}
		public void Warning( object obj, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(obj, tags);
			logInfo.Level = LogLevel.Warn;
			_nlog.Log(logInfo);
		}
		/// <summary>
		/// Exception overloads set Exception on the event, so the console ${onexception} block and
		/// the csv-exception column render it.
		/// </summary>
		public void Warning( Exception error, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(error, tags);
			logInfo.Level = LogLevel.Warn;
			_nlog.Log(logInfo);
		}

		public void Error( string message, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(message, tags);
			logInfo.Level = LogLevel.Error;
			_nlog.Log(logInfo);
		}
		public void Error( Exception error )
		{
			var logInfo = CreateLogEventInfo(error);
			logInfo.Level = LogLevel.Error;
			_nlog.Log(logInfo);
		}
		public void Error( Exception error, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(error, tags);
			logInfo.Level = LogLevel.Error;
			_nlog.Log(logInfo);
		}
		public void Error( object obj, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(obj, tags);
			logInfo.Level = LogLevel.Error;
			_nlog.Log(logInfo);
		}


		public void Fatal( string message, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(message, tags);
			logInfo.Level = LogLevel.Fatal;
			_nlog.Log(logInfo);
		}
		public void Fatal( Exception error, params string[] tags )
		{
			var logInfo = CreateLogEventInfo(error, tags);
			logInfo.Level = LogLevel.Fatal;
			_nlog.Log(logInfo);
		}

		private LogEventInfo CreateLogEventInfo( string message, params string[] tags )
		{
			// Example: common tags ["net"] and call tags ["net", "db"] give a TagsList of "net"
			// and "db" with the duplicate removed, turning "hello" into "hello [net, db]". With no
			// tags the message is unchanged.
			TagsList allTags = new TagsList(_commonTags, tags);

			string tagsInfo = string.Empty;
			if (allTags.Count > 0)
				tagsInfo = " [" + string.Join(", ", allTags) + "]";

			return new LogEventInfo
			{
				Message = message + tagsInfo,
				Parameters = new object[] { allTags }
			};
		}
		private LogEventInfo CreateLogEventInfo( object obj, params string[] tags )
		{
			TagsList allTags = new TagsList(_commonTags, tags);

			string tagsInfo = string.Empty;
			if (allTags.Count > 0)
				tagsInfo = " [" + string.Join(", ", allTags) + "]";

			// Interpolation turns a null obj into an empty string, leaving only the tags text.
			return new LogEventInfo
			{
				Message = $"{obj}{tagsInfo}",
				Parameters = new object[] { allTags }
			};
		}
		private LogEventInfo CreateLogEventInfo( Exception error, params string[] tags )
		{
			TagsList allTags = new TagsList(_commonTags, tags);

			string tagsInfo = string.Empty;
			if (allTags.Count > 0)
				tagsInfo = " [" + string.Join(", ", allTags) + "]";

			// The message is fixed text plus tags, and the exception's details come from the
			// Exception property. In the stack trace set below, index 2 marks the user frame:
			// frame 0 is this method, frame 1 the public Warning, Error or Fatal method, and frame
			// 2 their caller.
			LogEventInfo exceptionInfo = new LogEventInfo
			{
				Exception = error,
				Message = "!! EXCEPTION !!" + tagsInfo,
				Parameters = new object[] { allTags }
			};
			// for some reason NLog computes a wrong stacktrace by default for exc. logs,
			// so we need to set it ourselves
			exceptionInfo.SetStackTrace(new StackTrace(fNeedFileInfo: true), 2);
			return exceptionInfo;
		}
	}

	/// <summary>
	/// Being its own type lets TagsContainFilter find the tags among an event's parameters by type.
	/// The two-list constructor keeps each tag only once.
	/// </summary>
	internal class TagsList : List<string>
	{
		public TagsList( IEnumerable<string> tags )
		{
			AddRange(tags);
		}
		public TagsList( IEnumerable<string> commonTags, IEnumerable<string> specificTags )
		{
			this.AddRange(commonTags.Concat(specificTags).Distinct());
		}
	}
}

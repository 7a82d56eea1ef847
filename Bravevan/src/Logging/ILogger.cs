using System;

namespace Bravevan.Logging
{
    /// <summary>
    /// Supports automation with logging mechanisms on various application layers.
    /// Logging methods must be safe and not throw exceptions. This is critical
    /// for the upstream logging management to prevent crashing the application
    /// if there is a problem with a logging mechanism.
    /// </summary>
    public interface ILogger
    {
        void Trace(string message, params string[] tags);
        /// <summary>
        /// A string argument binds to the string overload above, not to this object one.
        /// </summary>
        void Trace(object obj, params string[] tags);
        void TraceFn();
        void TraceFn(string message);
        /// <summary>
        /// These overloads take one to four name/value pairs, each name before its value.
        /// </summary>
        void TraceFn(string arg1Name, object arg1Value);
        void TraceFn(string arg1Name, object arg1Value, string arg2Name, object arg2Value);
        void TraceFn(string arg1Name, object arg1Value, string arg2Name, object arg2Value, string arg3Name, object arg3Value);
        void TraceFn(string arg1Name, object arg1Value, string arg2Name, object arg2Value, string arg3Name, object arg3Value, string arg4Name, object arg4Value);
        void TraceCount();
        void ResetCounter();
        void Debug();
        void Debug(string message, params string[] tags);
        void Debug(object obj, params string[] tags);
        void Warning(string message, params string[] tags);
        void Warning(object obj, params string[] tags);
        void Warning(Exception error, params string[] tags);
        void Error(string message, params string[] tags);
        /// <summary>
        /// A call with only an exception binds here rather than to the params-tags overload.
        /// </summary>
        void Error(Exception error);
        void Error(Exception error, params string[] tags);
        void Error(object obj, params string[] tags);
        void Fatal(string message, params string[] tags);
        void Fatal(Exception error, params string[] tags);
    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace Bravevan.Util
{
    public static class ReflectionUtil
    {
        /// <summary>
        /// Returns the caller method of the method that calls this.
        /// </summary>
        public static MethodBase CallingMethod
        {
            get
            {
                // Skipping 2 frames drops this getter and the method that read it, so the first
                // kept frame belongs to that method's caller.
                var trace = new StackTrace(2); // Skips 2 frames

                var frames = new StackTrace(2).GetFrames();
                if (frames.Length == 0)
                    return null;

                // This frame is the method calling this field.
                var callerFrame = FilterStackTrace(trace).First();
                return callerFrame.GetMethod();
            }
        }

        /// <summary>
        /// Turns all the fields and properties of a certain object into a dictionary.
        /// The key is the member name and the value the string representation of the value.
        /// </summary>
        private static Dictionary<string, string> FieldsAndPropsToDictionary(object dataObject)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (var field in dataObject.GetType().GetFields())
                dictionary.Add(field.Name, $"{field.GetValue(dataObject)}");

            // An indexer property makes GetValue throw, because no index is passed. Null values
            // become empty strings.
            foreach (var property in dataObject.GetType().GetProperties())
                dictionary.Add(property.Name, $"{property.GetValue(dataObject)}");
            return dictionary;
        }

        public static IEnumerable<StackFrame> FilterStackTrace(this StackTrace stacktrace, bool includeSystemMethods = false)
        {
            IEnumerable<StackFrame> frames = stacktrace.GetFrames();

            if (!includeSystemMethods)
                frames = frames.Where(frame => !IsSystemStackFrame(frame));

            return frames;
        }

        /// <summary>
        /// Any namespace beginning with "System" counts, including names like SystemX that are not
        /// in the System tree.
        /// </summary>
        private static bool IsSystemStackFrame(StackFrame frame) => frame.GetMethod().DeclaringType.Namespace.StartsWith("System");

        /// <summary>
        /// Turns the public fields and readable properties of a certain object into a dictionary.
        /// The key is the member name and the value the string representation of the value.
        /// </summary>
        public static Dictionary<string, string> FieldsToDictionary(this object dataObject)
        {
            var dictionary = new Dictionary<string, string>();

            foreach (var field in dataObject.GetType().GetFields())
            {
                if (field.IsPublic)
                    dictionary.Add(field.Name, $"{field.GetValue(dataObject)}");
            }

            foreach (var property in dataObject.GetType().GetProperties())
            {
                // Write-only properties are skipped, since reading them would throw.
                if (property.CanRead)
                    dictionary.Add(property.Name, $"{property.GetValue(dataObject)}");
            }
            return dictionary;
        }

        /// <summary>
        /// Returns the property that matches the given using <see cref="Type.GetProperty(string)"/>, but throws if null.
        /// </summary>
        public static PropertyInfo GetProperty(Type type, string propertyName)
        {
            // Type.GetProperty also throws AmbiguousMatchException when a derived type hides a
            // property of the same name.
            var property = type.GetProperty(propertyName);

            if (property == null)
                throw new ArgumentException($"{type.Name} does not have a public property named {propertyName}.");

            return property;
        }

        public static EventInfo GetEvent(Type type, string eventName)
        {
            var eventInfo = type.GetEvent(eventName);
            if (eventInfo == null)
                throw new ArgumentException($"{type.Name} does not have a public event named {eventName}.");
            return eventInfo;
        }

        /// <summary>
        /// Accepts only a direct member access such as x =&gt; x.SomeCommand. Method calls or other
        /// expression bodies are rejected.
        /// </summary>
        public static PropertyInfo ExtractPropertyNameFromExpression<CommandOwner>(Expression<Func<CommandOwner, ICommand>> propertyExpression)
        {
            var memberExpression = ExtractMemberExpressionOrThrow(propertyExpression);
            var property = ExtractPropertyInfoOrThrow(memberExpression);
            return property;
        }

        private static MemberExpression ExtractMemberExpressionOrThrow<CommandOwner>(Expression<Func<CommandOwner, ICommand>> propertyExpression)
        {
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression == null)
                throw new ArgumentException("Expression must be a MemberExpression.", "propertyExpression");
            return memberExpression;
        }

        private static PropertyInfo ExtractPropertyInfoOrThrow(MemberExpression memberExpression)
        {
            // A field access is also a MemberExpression, so it passes the first check and is
            // rejected here.
            var property = memberExpression.Member as PropertyInfo;
            if (property == null)
                throw new ArgumentException("Expression must be a property expression.");
            return property;
        }
    }
}

/*
 * Base for named route parameters. The name is fixed at construction and must be non-empty, and
 * each subclass decides how GetValue produces a value from its arguments.
 */
using System;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Routes.Parameters
{
    public abstract class RouteParameter
    {
        public string Name { get; }

        protected RouteParameter(string name) {
            // Null throws ArgumentNullException here, so ValidateName rejects the empty string
            // with InvalidNameError. A name made only of spaces passes, because only exact
            // emptiness is tested.
            Name = name ?? throw new ArgumentNullException(nameof(name));

            ValidateName();
        }

        public abstract object GetValue(params object[] args);

        void ValidateName() {
            bool invalidName = Name == null || Name.Equals(string.Empty);
            if (invalidName) throw new InvalidNameError(Name, "It can't be null or empty.");
        }

        public class InvalidNameError: BaseError {
            public InvalidNameError(string name, string reason = ""): base($"Invalid parameter name \"{name}\"! {reason}") {
            }
        }
    }
}

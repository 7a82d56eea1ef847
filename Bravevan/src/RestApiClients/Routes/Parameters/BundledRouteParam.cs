/*
 * Turns a field of a BaseParams subclass into a route parameter named after the field, whose value
 * is read from a bundle instance by reflection. The constructor checks, in order, the field's
 * declaring type, its value type and its name, and throws InvalidFieldError on the first check
 * that fails. Since ApiRoute calls this constructor while loading a bundle, these errors surface
 * from LoadParamsFromBundle.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;
using Bravevan.Network.Http.Services;
using Bravevan.Types;

namespace Bravevan.RestApiClients.Routes.Parameters
{
    public class BundledRouteParam : RouteParameter
    {
        /// <summary>
        /// A field type passes if any entry here is assignable from it. For example, int matches
        /// through int?, and int[] or List&lt;int&gt; match through IEnumerable&lt;int&gt;. Enums
        /// are accepted by a separate test, and any type outside this list and not an enum is
        /// rejected.
        /// </summary>
        private static readonly TypeInfo[] ValidTypes = {
            typeof(int?).GetTypeInfo(),
            typeof(IEnumerable<int>).GetTypeInfo(),
            typeof(float?).GetTypeInfo(),
            typeof(IEnumerable<float>).GetTypeInfo(),
            typeof(string).GetTypeInfo(),
            typeof(IEnumerable<string>).GetTypeInfo(),
            typeof(DateTime?).GetTypeInfo(),
            typeof(IEnumerable<DateTime>).GetTypeInfo(),
            typeof(bool?).GetTypeInfo(),
            typeof(IEnumerable<bool>).GetTypeInfo()
        };

        public FieldInfo CorrespondingField { get; }

        public BundledRouteParam(FieldInfo correspondingField): base(correspondingField.Name) {
            this.CorrespondingField = correspondingField ?? throw new ArgumentNullException(nameof(correspondingField));

            ValidateField();
        }

        public override object GetValue(params object[] args) {
            // Only the first argument is used, as the bundle object the field is read from; any
            // further arguments are ignored.
            return CorrespondingField.GetValue(args[0]);
        }

        private void ValidateField() {
            // IsSubclassOf is false for BaseParams itself, so a marked field declared directly on
            // BaseParams is rejected. ApiRoute's walk up the hierarchy does reach BaseParams.
            bool isField = CorrespondingField.DeclaringType.GetTypeInfo().IsSubclassOf(typeof(BaseParams));
            if (!isField) throw new InvalidFieldError(CorrespondingField, "Parameter class needs to be a base class of BaseParams.");

            var fieldValueType = CorrespondingField.FieldType.GetTypeInfo();
            bool fieldValueTypeIsValid = Array.Exists(ValidTypes, validType => validType.IsAssignableFrom(fieldValueType)) || fieldValueType.IsEnum;
            if (!fieldValueTypeIsValid) throw new InvalidFieldError(CorrespondingField, "Invalid field value type. Valid types are int, float, string, DateTime, bool, IEnumerable and Enumsof those.BaseParams.");

            // Only ASCII letters and digits are allowed, so a field named page_size is rejected
            // because of the underscore.
            bool hasInvalidChars = new Regex(@"[^a-zA-Z0-9]").IsMatch(CorrespondingField.Name);
            if (hasInvalidChars) throw new InvalidFieldError(CorrespondingField, "Its name contains invalid characters. Valid characters for field names are letters and numbers only.");
        }

        public class InvalidFieldError : BaseError {
            public InvalidFieldError(FieldInfo fieldInfo, string reason): base($"Invalid parameter \"{fieldInfo.DeclaringType.Name}.{fieldInfo.Name}\"! {reason}") {
            }
        }
    }
}

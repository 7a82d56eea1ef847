/*
 * Marker for fields that ApiRoute loads as locator parameters. It is tested second, so a field
 * that is also marked as state is loaded as state instead.
 */
using System;
using System.Reflection;

namespace Bravevan.RestApiClients.Routes.Parameters.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LocatorAttribute: Attribute
    {
        public LocatorAttribute() {
        }

        public static bool IsLocatorParam(FieldInfo field) {
            var attribute = field.GetCustomAttribute<LocatorAttribute>();

            return attribute != null;
        }
    }
}

/*
 * Marker for fields that ApiRoute loads as filter parameters. It is tested third, so a field that
 * also carries a state or locator marker is not loaded as a filter.
 */
using System;
using System.Reflection;

namespace Bravevan.RestApiClients.Routes.Parameters.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class FilterAttribute: Attribute
    {
        public FilterAttribute() {
        }

        public static bool IsFilterParam(FieldInfo field) {
            var attribute = field.GetCustomAttribute<FilterAttribute>();

            return attribute != null;
        }
    }
}

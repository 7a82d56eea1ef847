/*
 * Marker for fields that ApiRoute loads as state parameters. It is tested first, so it wins over
 * any other marker on the same field.
 */
using System;
using System.Reflection;

namespace Bravevan.RestApiClients.Routes.Parameters.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class StateAttribute: Attribute
    {
        public StateAttribute() {
        }

        public static bool IsStateParam(FieldInfo field) {
            var attribute = field.GetCustomAttribute<StateAttribute>();

            return attribute != null;
        }
    }
}

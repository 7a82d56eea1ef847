/*
 * Marker for fields that ApiRoute loads as loader parameters, which must be plain bool. It is
 * tested last, so any other marker on the same field takes precedence.
 */
using System;
using System.Reflection;

namespace Bravevan.RestApiClients.Routes.Parameters.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class LoaderAttribute: Attribute
    {
        public LoaderAttribute() {
        }

        public static bool IsLoaderParam(FieldInfo field) {
            var attribute = field.GetCustomAttribute<LoaderAttribute>();

            return attribute != null;
        }
    }
}

/*
 * Attaches an alternative name to a field. GetAlias reads it back by reflection and returns null
 * when the field has no such attribute.
 */
using System;
using System.Reflection;

namespace Bravevan.RestApiClients.Routes.Parameters.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class AliasAttribute: Attribute
    {
        public string Alias { get; }

        public AliasAttribute(string alias) {
            Alias = alias;
        }

        public static string GetAlias(FieldInfo field) {
            var attribute = field.GetCustomAttribute<AliasAttribute>();

            if (attribute != null) return attribute.Alias;
            return null;
        }
    }
}

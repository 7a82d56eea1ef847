/*
 * Attributes and an error type that steer polymorphic JSON. TypeAliasAttribute gives a class the
 * alias ChildClassRegistery registers it under instead of its class name. TypePropertyAttribute
 * names the JSON property JsonPolymorphicDeserializer reads to choose a subclass.
 * TypeCollisionError reports two classes that claim one alias under one parent.
 */
using Bravevan.Types;
using System;
using System.Linq;
using System.Reflection;

namespace Bravevan.Serialization
{
    /// <summary>
    /// An attribute used to denote an alternative alias for a descendent of an abstract class.
    /// This is used to de-serialize polymorphically.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public class TypeAliasAttribute : Attribute
    {
        public string Alias { get; }

        public TypeAliasAttribute(string alias)
        {
            this.Alias = alias;
        }

        /// <summary>
        /// Returns null when the class has no alias attribute, so callers fall back to the type's
        /// Name.
        /// </summary>
        public static string GetFor(TypeInfo classInfo)
        {
            var attribute = classInfo.GetCustomAttribute<TypeAliasAttribute>();

            if(attribute != null)
                return attribute.Alias;

            return null;
        }
    }

    public class TypeCollisionError : BaseError
    {
        public TypeCollisionError(Type childClassA, Type childClassB, string collidingAlias, Type parentClass)
            :base($"Type alias collision between '{childClassA.Name}' and '{childClassB.Name}' under alias '{collidingAlias}' under base class '{parentClass.Name}'!")
        {

        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TypePropertyAttribute : Attribute
    {
        public const string DefaultName = "type";

        public string Name { get; }

        public TypePropertyAttribute(string name)
        {
            // Refusing null here means GetFor never returns null for a class that carries the
            // attribute; a null would otherwise fall back to "type" without any warning.
            if(name == null)
                throw new ArgumentException($"The '{nameof(name)}' argument cannot be null!");

            this.Name = name;
        }

        /// <summary>
        /// Get the type name from the attribute if it's present, otherwise return null.
        /// </summary>
        public static string GetFor(Type t)
        {
            var attribute = t.GetTypeInfo().GetCustomAttribute<TypePropertyAttribute>();
            if(attribute != null)
            {
                return attribute.Name;
            }
            else
            {
                return null;
            }
        }
    }
}

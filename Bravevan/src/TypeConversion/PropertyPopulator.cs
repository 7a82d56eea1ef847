/*
 * Copies values between instances of two fixed types through reflection, using a member map built
 * once in the constructor. The map pairs each public field or public read-write property of the
 * master type, inherited ones included, with the first member of the other type that satisfies any
 * supplied matcher and has an identical type. Both populate methods walk that same map after
 * checking that the runtime types equal the configured ones exactly; one copies master to other,
 * the other copies other to master. Pairs differing only by Nullable are logged and left unmapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bravevan.Logging;
using Bravevan.Types;

namespace Bravevan.TypeConversion
{
    public class PropertyPopulator
    {
        /// <summary>
        /// Warnings about name-matched pairs whose types differ only by Nullable are written to
        /// this logger.
        /// </summary>
        private static readonly ILogger Logger = ILoggerFactory.ForClass("serialization");

        /// <summary>
        /// Keys are master-type members and values are the matching other-type members; each master
        /// member appears at most once because the search stops at its first match.
        /// </summary>
        private readonly Dictionary<MemberInfo, MemberInfo> PropertiesMap = new Dictionary<MemberInfo, MemberInfo>();
        /// <summary>
        /// A pair of members is accepted when any one of these returns true; with an empty array
        /// nothing is ever mapped.
        /// </summary>
        private readonly PropertyMatcher[] PropertyMatchers;

        public readonly Type MasterType;
        public readonly Type OtherType;

        /// <summary>
        /// The map is built eagerly here, so the reflection cost is paid once per populator and
        /// reused by every populate call.
        /// </summary>
        public PropertyPopulator(Type masterType, Type otherType, params PropertyMatcher[] propertyMatchers)
        {
            MasterType = masterType ?? throw new ArgumentNullException(nameof(masterType));
            OtherType = otherType ?? throw new ArgumentNullException(nameof(otherType));
            PropertyMatchers = propertyMatchers ?? throw new ArgumentNullException(nameof(propertyMatchers));

            BuildPropertiesMap();
        }

        #region Conversion

        /// <summary>
        /// Writes each mapped master member's value into the matching member of the other instance.
        /// A null instance fails at GetType with a NullReferenceException. A subclass of either
        /// configured type is rejected, because the check is exact type equality.
        /// </summary>
        public void PopulateOtherWithMaster(object masterTypeInstance, object otherTypeInstance)
        {
            if (masterTypeInstance.GetType() != MasterType)
                throw new BaseError("Type mismatch (master type)! '" + masterTypeInstance.GetType().Name + "' != '" + MasterType.Name + "'.");
            if (otherTypeInstance.GetType() != OtherType)
                throw new BaseError("Type mismatch (other type)! '" + otherTypeInstance.GetType().Name + "' != '" + OtherType.Name + "'.");

            foreach (var propertyMatch in PropertiesMap)
            {
                var sourceMember = propertyMatch.Key;
                var targetMember = propertyMatch.Value;

                TransposeValue(sourceMember, masterTypeInstance, targetMember, otherTypeInstance);
            }
        }

        /// <summary>
        /// Mirrors PopulateOtherWithMaster: the same map is walked, but the other instance is read
        /// and the master instance is written.
        /// </summary>
        public void PopulateMasterWithOther(object masterTypeInstance, object otherTypeInstance)
        {
            if (masterTypeInstance.GetType() != MasterType)
                throw new BaseError("Type mismatch (master type)! '" + masterTypeInstance.GetType().Name + "' != '" + MasterType.Name + "'.");
            if (otherTypeInstance.GetType() != OtherType)
                throw new BaseError("Type mismatch (other type)! '" + otherTypeInstance.GetType().Name + "' != '" + OtherType.Name + "'.");

            foreach (var propertyMatch in PropertiesMap)
            {
                var sourceMember = propertyMatch.Key;
                var targetMember = propertyMatch.Value;

                // Source and target are swapped relative to the forward copy, which is what makes
                // the direction other to master.
                TransposeValue(targetMember, otherTypeInstance, sourceMember, masterTypeInstance);
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Tries every master member against every other member in order; for each master member,
        /// the first other member that passes a matcher and has the same exact type wins.
        /// </summary>
        private void BuildPropertiesMap()
        {
            var masterProperties = GetAllFieldsAndProperties(MasterType);
            var otherProperties = GetAllFieldsAndProperties(OtherType);

            foreach (var masterTypeProperty in masterProperties)
            {
                foreach (var otherTypeProperty in otherProperties)
                {
                    var propertyTypesMatch = PropertyTypesMatch(masterTypeProperty, otherTypeProperty);
                    // Matchers receive the master member first and the other member second, which
                    // matters for directional matchers such as ConversionUtil.Map.
                    var propertyNamesMatch = PropertyMatchers.Any(matchingFn => matchingFn(masterTypeProperty, otherTypeProperty));

                    if(propertyNamesMatch)
                    {
                        if (propertyTypesMatch)
                        {
                            PropertiesMap.Add(masterTypeProperty, otherTypeProperty);
                            // Stops scanning other members once a pair is stored, so a second name
                            // match for the same master member is never considered and Add never
                            // sees a duplicate key.
                            break;
                        }
                        else if(IsNullableVersion(GetPropertyType(masterTypeProperty), GetPropertyType(otherTypeProperty))
                                || IsNullableVersion(GetPropertyType(otherTypeProperty), GetPropertyType(masterTypeProperty)))
                        {
                            // Reached when, for example, the names match but one member is int and
                            // the other int?; nothing is mapped and the scan moves on to the next
                            // other member.
                            Logger.Warning($"Properties match but types are nullable versions of each other! '{MasterType.Name}.{masterTypeProperty.Name} : {GetPropertyType(masterTypeProperty).Name} -> {OtherType.Name}.{otherTypeProperty.Name} : {GetPropertyType(otherTypeProperty).Name}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Collects public fields and properties that have both a public getter and a public
        /// setter, first on the type itself and then on each base class up to, but not including,
        /// object.
        /// </summary>
        private static List<MemberInfo> GetAllFieldsAndProperties(Type type)
        { 
            var typeInfo = type.GetTypeInfo();
            var properties = new List<MemberInfo>();

            properties.AddRange(typeInfo.DeclaredFields.Where(f => f.IsPublic));
            // CanWrite and CanRead are checked before SetMethod and GetMethod are read, so
            // read-only or write-only properties are skipped instead of causing a null access.
            properties.AddRange(typeInfo.DeclaredProperties.Where(p => p.CanWrite && p.SetMethod.IsPublic && p.CanRead && p.GetMethod.IsPublic));

            while (typeInfo.BaseType != typeof(object))
            {
                typeInfo = typeInfo.BaseType.GetTypeInfo();
                properties.AddRange(typeInfo.DeclaredFields.Where(f => f.IsPublic));
                properties.AddRange(typeInfo.DeclaredProperties.Where(p => p.CanWrite && p.SetMethod.IsPublic && p.CanRead && p.GetMethod.IsPublic));
            }

            return properties;
        }

        /// <summary>
        /// Returns the field or property type, or null for any other kind of member;
        /// PropertyTypesMatch treats null as no match.
        /// </summary>
        private static Type GetPropertyType(MemberInfo property)
        {
            if (property is FieldInfo fieldInfo)
                return fieldInfo.FieldType;

            if (property is PropertyInfo propertyInfo)
                return propertyInfo.PropertyType;

            return null;
        }

        private static bool PropertyTypesMatch(MemberInfo memberA, MemberInfo memberB)
        {
            var memberAType = GetPropertyType(memberA);
            var memberBType = GetPropertyType(memberB);

            // The types must be identical: a base class and its subclass do not match, and neither
            // do int and long.
            return memberAType != null && memberBType != null && memberAType == memberBType;
        }

        /// <summary>
        /// Checks whether the second type is Nullable of the first; for example, int with int?
        /// returns true.
        /// </summary>
        private static bool IsNullableVersion(Type type, Type possibleNullableVersionOfType)
        {
            try
            {
                var nullableVersionOfType = typeof(Nullable<>).MakeGenericType(type);
                return nullableVersionOfType == possibleNullableVersionOfType;
            }
            catch(ArgumentException)
            {
                // MakeGenericType throws ArgumentException when the type cannot be a Nullable
                // argument, such as string or an already nullable type, so those cases count as no
                // match.
                return false;
            }
        }

        #endregion

        #region Reflection

        /// <summary>
        /// Reads the source member and writes the target member, choosing field or property access
        /// for each side independently; a member that is neither is skipped without error.
        /// </summary>
        private static void TransposeValue(MemberInfo sourceMember, object sourceObject, MemberInfo targetMember, object targetObject)
        {
            // Assigning source object property value to target object 
            if (targetMember is FieldInfo targetFieldInfo)
            {
                if (sourceMember is FieldInfo sourceFieldInfo)
                {
                    targetFieldInfo.SetValue(targetObject, sourceFieldInfo.GetValue(sourceObject));
                }
                else if (sourceMember is PropertyInfo sourcePropertyInfo)
                {
                    targetFieldInfo.SetValue(targetObject, sourcePropertyInfo.GetValue(sourceObject));
                }
            }
            else if (targetMember is PropertyInfo targetPropertyInfo)
            {
                if (sourceMember is FieldInfo sourceFieldInfo)
                {
                    targetPropertyInfo.SetValue(targetObject, sourceFieldInfo.GetValue(sourceObject));
                }
                else if (sourceMember is PropertyInfo sourcePropertyInfo)
                {
                    targetPropertyInfo.SetValue(targetObject, sourcePropertyInfo.GetValue(sourceObject));
                }
            }
        }

        #endregion
    }
}

/*
 * Central static hub for the library's JSON and string conversion. It lazily builds two shared
 * settings objects. The basic one uses camelCase names plus the date and string-enum converters.
 * The polymorphic one puts the type-property converter first, then copies the basic converters,
 * and has no camelCase resolver. ToJson and DeserializeJson use the polymorphic settings, which
 * consult the shared ChildClassRegistery, so subclasses must be registered before abstract types
 * are deserialized. SerializeValue and the enum helpers turn single values into plain strings and
 * honor EnumMember attributes in both directions.
 */
using Bravevan.PublishSubscribe.Events;
using Bravevan.Serialization.Dtos;
using Bravevan.Util;
using Bravevan.Util.DatesAndTime;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Bravevan.Serialization
{
    public static class Serializer
    {
        /// <summary>
        /// Invariant culture keeps number formatting the same, with '.' as decimal separator,
        /// whatever the machine's locale.
        /// </summary>
        private static IFormatProvider DefaultCultureInfo = CultureInfo.InvariantCulture;

        private static JsonSerializerSettings _basicSerializerSettings;
        private static JsonSerializerSettings _polymorphicSerializerSettings;

        public static JsonSerializerSettings BasicSerializerSettings
        {
            get
            {
                // The instance is created on first read and then shared, so converters added to it
                // later affect every caller.
                if(_basicSerializerSettings == null)
                {
                    _basicSerializerSettings = new JsonSerializerSettings()
                    {
                        ContractResolver = new CamelCasePropertyNamesContractResolver(),
                    };

                    _basicSerializerSettings.Converters.Add(new JsonDateTimeConverter());
                    _basicSerializerSettings.Converters.Add(new Newtonsoft.Json.Converters.StringEnumConverter());
                }

                return _basicSerializerSettings;
            }
        }

        public static JsonSerializerSettings PolymorphicSerializerSettings
        {
            get
            {
                if(_polymorphicSerializerSettings == null)
                {
                    _polymorphicSerializerSettings = new JsonSerializerSettings();

                    _polymorphicSerializerSettings.Converters.Add(new JsonPolymorphicDeserializer());

                    // Reading BasicSerializerSettings here builds it first if needed, so the date
                    // and enum converters are present in both settings.
                    _polymorphicSerializerSettings.Converters.AddRange(BasicSerializerSettings.Converters);
                }

                return _polymorphicSerializerSettings;
            }
        }

        /// <summary>
        /// Convert a camelCase string into a slug-case string.
        /// </summary>
        /// <param name="propertyName">The camelCase string to convert.</param>
        public static string Slugify(string propertyName)
        {
            // Example: "propertyName" matches "yN" through the second alternative, which becomes
            // "y-N", giving "property-name". "HTMLParser" matches "Pa" through the first
            // alternative, giving "html-parser". The (?!^) keeps a leading capital from gaining a
            // dash.
            var regex = new Regex("(?!^)([A-Z][a-z])|([a-z])([A-Z0-9])");
            var result = regex.Replace(propertyName, "$2-$1$3").ToLower();
            return result;
        }

        /// <summary>
        /// Serialize a value to a string.
        /// </summary>
        public static string SerializeValue(object value)
        {
            switch(value)
            {
                case DateTime valueAsDateTime:
                    // Dates are written as UTC with millisecond precision in the round-trip "o"
                    // format.
                    return valueAsDateTime.ToUniversalTime().RoundTo(TimeUnits.Milliseconds).ToString("o", DefaultCultureInfo);
                // Strings are matched before IEnumerable because a string is itself an enumerable
                // of chars and would otherwise become comma-joined characters.
                case string valueAsString:
                    return valueAsString;
                case IEnumerable valueAsEnumerable:
                    // Collections become comma-separated lists with each item serialized
                    // recursively, e.g. new[] { 1, 2 } gives "1,2"; nested collections flatten
                    // into the same list.
                    return string.Join(",", valueAsEnumerable.Cast<object>().Select(item => SerializeValue(item)));
                case bool valueAsBool:
                    // Booleans become "true" or "false" rather than .NET's "True" or "False".
                    return valueAsBool.ToString().ToLower();
                case float valueAsFloat:
                    return valueAsFloat.ToString(DefaultCultureInfo);
                case double valueAsDouble:
                    return valueAsDouble.ToString(DefaultCultureInfo);
                case decimal valueAsDecimal:
                    return valueAsDecimal.ToString(DefaultCultureInfo);
                default:
                    // Enums go through GetEnumMemberValue so that an EnumMember value takes
                    // precedence over the field name; other types fall back to ToString.
                    if(value.GetType().IsEnum)
                        return GetEnumMemberValue(value.GetType(), value);
                    return value.ToString();
            }
        }

        public static string ToJson(this object objectToSerialize)
        {
            // Uses the polymorphic settings, so members keep their declared names instead of being
            // camelCased.
            return JsonConvert.SerializeObject(objectToSerialize, PolymorphicSerializerSettings);
        }

        public static TargetType DeserializeJson<TargetType>(string json)
        {
            return JsonConvert.DeserializeObject<TargetType>(json, PolymorphicSerializerSettings);
        }

        public static string EncodeUriComponent(string valueToEncode) => Uri.EscapeDataString(valueToEncode);

        /// <summary>
        /// One registry is shared by the whole process; JsonPolymorphicDeserializer consults it for
        /// every type it might convert.
        /// </summary>
        public static readonly ChildClassRegistery ChildClassRegistery = new ChildClassRegistery();

        public static string GetEnumMemberValue<EnumType>(this EnumType enumValue)
            where EnumType : Enum
            => GetEnumMemberValue(typeof(EnumType), enumValue);

        public static string GetEnumMemberValue(Type enumType, object enumValue)
        {
            if(enumType == null)
                throw new ArgumentNullException(nameof(enumType));

            if(enumValue == null)
                throw new ArgumentNullException(nameof(enumValue));

            if(!enumType.IsEnum)
                throw new ArgumentException($"{nameof(enumType)} argument is not an enum!");

            // The member is looked up by the value's ToString name. An undefined number such as 5
            // or a combined flags value like "A, B" finds no member, so its plain ToString text is
            // returned.
            var member = enumType.GetTypeInfo().GetMember(enumValue.ToString()).FirstOrDefault();
            if(member == null)
                return enumValue.ToString();

            var attribute = member.GetCustomAttribute<EnumMemberAttribute>();
            if(attribute == null)
                return enumValue.ToString();

            // An EnumMember attribute without a Value also falls back to the field name.
            return attribute.Value ?? enumValue.ToString();
        }
        
        public static EnumType DeserializeEnum<EnumType>(this string stringValue)
            where EnumType : Enum
        {
            return (EnumType)DeserializeEnum(typeof(EnumType), stringValue);
        }

        public static object DeserializeEnum(Type enumType, string stringValue)
        {
            // Try with enum members
            var enumTypeInfo = enumType.GetTypeInfo();

            // Fields are scanned for an EnumMember Value equal to the input, compared
            // case-sensitively; fields without the attribute are skipped here.
            var enumFields = enumTypeInfo.GetFields();
            foreach(var enumField in enumFields)
            {
                var memberAtt = enumField.GetCustomAttribute<EnumMemberAttribute>();
                if(memberAtt != null)
                {
                    if(memberAtt.Value == stringValue)
                    {
                        return enumField.GetValue(null);
                    }
                }
            }

            // When no EnumMember matches, Enum.Parse accepts a field name or a number and throws
            // on anything else.
            return Enum.Parse(enumType, stringValue);
        }
    }
}

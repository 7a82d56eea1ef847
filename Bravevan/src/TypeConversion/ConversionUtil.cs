/*
 * Provides matchers that decide whether two members pair up by name, and helpers that turn
 * IConvertTo values into their target type through the value's own ConvertTo method.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.TypeConversion
{
    public static class ConversionUtil
    {
        public static readonly PropertyMatcher NameMatcher = (masterMember, otherMember) => masterMember.Name == otherMember.Name;
        /// <summary>
        /// Names count as equal when their first characters match ignoring case and the rest
        /// matches exactly, so Name pairs with name but not with NAME.
        /// </summary>
        public static readonly PropertyMatcher CamelCaseMatcher = 
            (masterMember, otherMember) =>  masterMember.Name[0].ToString().ToLower() == otherMember.Name[0].ToString().ToLower() 
                                            && masterMember.Name.Substring(1) == otherMember.Name.Substring(1);

        /// <summary>
        /// The matcher is directional: Map("A", "B") matches master member A with other member B,
        /// but not master B with other A.
        /// </summary>
        public static PropertyMatcher Map(string masterMemberName, string otherMemberName)
        {
            return (masterMember, otherMember) => masterMember.Name == masterMemberName && otherMember.Name == otherMemberName;
        }

        public static ConvertedType Convert<ConvertedType>(IConvertTo<ConvertedType> convertable)
        {
            // A null input yields default: null for reference types and a zeroed value for value
            // types.
            if (convertable == null)
                return default(ConvertedType);

            convertable.ConvertTo(out ConvertedType converted);
            return converted;
        }

        public static IEnumerable<OutType> ConvertEnumerable<OutType>(this IEnumerable<IConvertTo<OutType>> enumerableToConvert)
        {
            if (enumerableToConvert == null)
                return null;

            // Select is lazy, so each element is converted only when the result is enumerated, and
            // again on every enumeration; null elements become default.
            return enumerableToConvert.Select(convertable => Convert(convertable));
        }
    }
}

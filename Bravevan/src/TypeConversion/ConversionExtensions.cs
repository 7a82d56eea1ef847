/*
 * Adds extension-method forms of ConversionUtil's single and sequence conversions, so an
 * IConvertTo value or sequence can call Convert directly; null handling is that of ConversionUtil.
 */
using System.Collections.Generic;

namespace Bravevan.TypeConversion
{
    public static class ConversionExtensions
    {
        public static ConvertedType Convert<ConvertedType>(this IConvertTo<ConvertedType> convertable)
        {
            return ConversionUtil.Convert(convertable);
        }

        public static IEnumerable<ConvertedType> Convert<ConvertedType>(this IEnumerable<IConvertTo<ConvertedType>> enumerableOfConvertable)
        {
            return ConversionUtil.ConvertEnumerable(enumerableOfConvertable);
        }
    }
}

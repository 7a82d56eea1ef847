/*
 * Conversion delivers its result through an out parameter rather than a return value.
 */
namespace Bravevan.TypeConversion
{
    public interface IConvertTo<ConvertedType>
    {
        void ConvertTo(out ConvertedType convertedInstance);
    }
}

/*
 * Single-method serialize and deserialize contracts, generic over source and target types.
 */
namespace Bravevan.Serialization
{
    public interface ISerialize<FromType, ToType>
    {
        ToType Serialize(FromType value);
    }

    public interface IDeserialize<FromType, ToType>
    {
        ToType Deserialize(FromType value);
    }
}

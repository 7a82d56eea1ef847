/*
 * Turns a raw byte array into an array of readings of the given type.
 */
namespace Bravevan.HapticDevices.Entities.V3
{
    internal interface IReadingsDeserializer<ReadingType>
    {
        ReadingType[] DeserializeReadings(byte[] bytes);
    }
}

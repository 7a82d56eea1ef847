/*
 * Stores byte arrays unchanged in both directions.
 */
namespace Bravevan.KeyValueStores.Stores
{
    public class BytesValueStore : GenericValueStore<byte[]>
    {
        protected override byte[] Deserialize(byte[] bytes) => bytes;
        protected override byte[] Serialize(byte[] value) => value;
    }
}

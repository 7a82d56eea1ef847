/*
 * Converts between strings and UTF-8 bytes. A null byte array reads back as a null string.
 */
using System.Text;

namespace Bravevan.KeyValueStores.Stores
{
    public class StringValueStore : GenericValueStore<string>
    {
        protected override string Deserialize(byte[] bytes) => bytes == null ? null : Encoding.UTF8.GetString(bytes);
        /// <summary>
        /// Encoding.UTF8.GetBytes throws ArgumentNullException on null, so a null string cannot be
        /// stored.
        /// </summary>
        protected override byte[] Serialize(string value) => Encoding.UTF8.GetBytes(value);
    }
}

using System;
using System.Linq;
using System.Security.Cryptography;
using Bravevan.Types;

namespace SelbeVan.HapticDevices.Errors
{
    /// <summary>
    /// Error thrown when an object is not able to be deserialized from an array of bytes.
    /// </summary>
    public class DeserializationError<T> : BaseError
    {
        public DeserializationError(byte[] bytes, Exception innerError) : base(BuildMessage(bytes), innerError)
        {
        }

        private static string BuildMessage(byte[] bytes)
        {
            // BitConverter.ToString gives hex pairs joined by dashes, so bytes 1 and 255 become
            // "01-FF". Null bytes throw.
            return $"Failed to deserialize '{typeof(T).Name}' from the bytes: {BitConverter.ToString(bytes)}.";
        }
    }
}

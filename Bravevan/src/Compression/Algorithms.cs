/*
 * Compression algorithm, serialized as gzip, deflate or none.
 */
namespace Bravevan.Compression
{
    using System.Runtime.Serialization;

    public enum Algorithms
    {
        [EnumMember(Value = "gzip")] GZip,
        [EnumMember(Value = "deflate")] Deflate,
        [EnumMember(Value = "none")] None
    }
}

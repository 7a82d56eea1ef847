/*
 * Converts between unsigned integers and bytes in the byte order chosen at construction, using
 * BinaryPrimitives.
 */
using System.Buffers.Binary;

namespace Bravevan.Util.ByteArray
{
    /// <summary>
    /// Reads and writes unsigned integers in one byte order. Reading takes the leading bytes of
    /// the array.
    /// </summary>
    public class ByteSerializer
    {
        private readonly bool IsBigEndian;

        public ByteSerializer(bool isBigEndian)
        {
            IsBigEndian = isBigEndian;
        }

        /// <summary>
        /// With bytes 01 02, big-endian gives 258 and little-endian gives 513; fewer than two bytes
        /// throws.
        /// </summary>
        public ushort DeserializeUInt16(byte[] bytes) =>
            IsBigEndian ? BinaryPrimitives.ReadUInt16BigEndian(bytes) : BinaryPrimitives.ReadUInt16LittleEndian(bytes);

        public uint DeserializeUInt32(byte[] bytes) =>
            IsBigEndian ? BinaryPrimitives.ReadUInt32BigEndian(bytes) : BinaryPrimitives.ReadUInt32LittleEndian(bytes);

        public ulong DeserializeUInt64(byte[] bytes) =>
            IsBigEndian ? BinaryPrimitives.ReadUInt64BigEndian(bytes) : BinaryPrimitives.ReadUInt64LittleEndian(bytes);

        /// <summary>
        /// Always returns four bytes; 258 written big-endian is 00 00 01 02.
        /// </summary>
        public byte[] Serialize(uint value)
        {
            var bytes = new byte[4];
            if (IsBigEndian) BinaryPrimitives.WriteUInt32BigEndian(bytes, value);
            else BinaryPrimitives.WriteUInt32LittleEndian(bytes, value);
            return bytes;
        }
    }
}

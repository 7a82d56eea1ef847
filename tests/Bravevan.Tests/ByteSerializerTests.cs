/*
 * Checks that ByteSerializer reads from the start of an array, and writes, in the byte order
 * chosen by its constructor flag, where true gives big-endian as the variable names show.
 */
using Bravevan.Util.ByteArray;
using Xunit;

namespace Bravevan.Tests
{
    public class ByteSerializerTests
    {
        [Fact]
        public void ReadsAndWritesInTheChosenByteOrder()
        {
            var bigEndian = new ByteSerializer(true);
            var littleEndian = new ByteSerializer(false);
            var bytes = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };

            Assert.Equal(0x0102, bigEndian.DeserializeUInt16(bytes));
            Assert.Equal(0x0201, littleEndian.DeserializeUInt16(bytes));
            // A 32-bit read uses only the first four bytes and ignores the rest.
            Assert.Equal(0x01020304u, bigEndian.DeserializeUInt32(bytes));
            // The little-endian read takes all eight bytes in reverse, so 01 through 08 becomes
            // 0x0807060504030201.
            Assert.Equal(0x0807060504030201ul, littleEndian.DeserializeUInt64(bytes));

            Assert.Equal(new byte[] { 0x01, 0x02, 0x03, 0x04 }, bigEndian.Serialize(0x01020304u));
            Assert.Equal(new byte[] { 0x04, 0x03, 0x02, 0x01 }, littleEndian.Serialize(0x01020304u));
        }
    }
}

/*
 * Parses the first download packet: bytes 1 to 3 become a TransactionHeader, byte 4 the data type
 * and bytes 5 to 7 the content size. At least eight bytes are therefore needed; shorter input
 * throws.
 */
using System;
using System.Linq;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    internal class ResponseHeader
    {
        public UInt32 ContentSize { get; }
        public WearableDataTypes DataType { get; }
        public TransactionHeader TransactionHeader { get; }

        public ResponseHeader(byte[] responseBytes)
        {
            TransactionHeader = new TransactionHeader(responseBytes.Skip(1).ToArray());
            DataType = WearableDataTypeConverter.ToDataType(responseBytes.Skip(4).First());
            ContentSize = DeserializeFileLength(responseBytes);
        }
        
        private UInt32 DeserializeFileLength(byte[] bytes)
        {
            var index = 5;
            // The three size bytes are preceded by a zero byte to form the four bytes
            // DeserializeUInt32 expects.
            return new Bravevan.Util.ByteArray.ByteSerializer(true).DeserializeUInt32(new byte[]
            {
                0x0,
                bytes[index],
                bytes[index + 1],
                bytes[index + 2],
            });
        }

        public override string ToString()
        {
            return $"{nameof(ResponseHeader)}" +
                   $" - |{TransactionHeader}|" +
                   $" - DataType({DataType})" +
                   $" - FileLength({ContentSize})";
        }
    }
}

/*
 * Decodes the three-byte header at the start of each download packet. Bit 7 of the first byte
 * flags the first transaction and bit 6 flags the last. The remaining six bits, together with the
 * next two bytes, form the transaction index.
 */
namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    internal class TransactionHeader
    {
        public const int ByteLength = 3;
        public const byte FirstTransactionBitMask = 0b_1000_0000;
        public const byte LastTransactionBitMask = 0b_0100_0000;

        public bool IsFirstTransaction { get; }
        public bool IsLastTransaction { get; }
        public uint TransactionIndex { get; }

        public TransactionHeader(byte[] transactionBytes)
        {
            // A first byte of 0b_1100_0000 marks a packet that is both first and last, with zero
            // in the index bits of that byte.
            IsFirstTransaction = DeserializeIsFirstTransaction(transactionBytes);
            IsLastTransaction = DeserializeIsLastTransaction(transactionBytes);
            TransactionIndex = DeserializeTransactionIndex(transactionBytes);
        }

        private static bool
            DeserializeIsFirstTransaction(byte[] bytes)
            => (bytes[0] & FirstTransactionBitMask) == FirstTransactionBitMask;

        private static bool
            DeserializeIsLastTransaction(byte[] bytes)
            => (bytes[0] & LastTransactionBitMask) == LastTransactionBitMask;

        private static uint DeserializeTransactionIndex(byte[] bytes)
        {
            // Masking with 0b_0011_1111 drops both flag bits so they never change the index, and a
            // leading zero byte pads the value to four bytes.
            byte[] toDeserialize =
            {
                0,
                (byte)(0b_0011_1111 & bytes[0]),
                bytes[1],
                bytes[2]
            };

            return new Bravevan.Util.ByteArray.ByteSerializer(true).DeserializeUInt32(toDeserialize);
        }

        public override string ToString()
        {
            // If both flags are set, only First is shown.
            string first = IsFirstTransaction ? " - First" : IsLastTransaction ? " - Last" : "";
            return $"{nameof(TransactionHeader)} - Index({TransactionIndex}{first})";
        }
    }
}

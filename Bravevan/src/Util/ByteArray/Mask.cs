/*
 * Holds a growable bit set over a list of bytes, where bit index n lives in byte n / 8 at bit
 * position n % 8. Reads beyond the stored bytes return 0, while writes extend the list with zero
 * bytes as needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Util.ByteArray
{
    public class Mask
    {
        /// <summary>
        /// Returns a fresh array on each access, so changes made to it do not reach the mask.
        /// </summary>
        public byte[] MaskBytes => Bytes.ToArray();
        private List<byte> Bytes { get; }

        public Mask(IEnumerable<byte> maskBytes)
        {
            Bytes = maskBytes.ToList();
        }
        /// <summary>
        /// The parameterless mask starts as one zero byte, that is, eight clear bits.
        /// </summary>
        public Mask() : this(new byte[1])
        { }
        public Mask(byte mask) : this(new byte[] {mask})
        { }

        public int Bit(int bitIndex)
        {
            ThrowIfIndexNotPositive(bitIndex);

            try
            {
                var (byteIndex, _, bitMask) = DecomposeBitIndex(bitIndex);
                // Example: bit 10 lies in byte 1 under bit mask 4.
                return (MaskBytes[byteIndex] & bitMask) == bitMask ? 1 : 0;
            }
            catch (IndexOutOfRangeException)
            {
                // An index beyond the stored bytes reads as 0 instead of failing.
                return 0;
            }
        }

        public void SetBit(int bitIndex, int bitValue)
        {
            ThrowIfIndexNotPositive(bitIndex);
            ThrowIfValueNotZeroOrOne(bitValue);

            var (byteIndex, _, bitMask) = DecomposeBitIndex(bitIndex);

            // Pads with zero bytes until byteIndex exists, so setting bit 20 on a one-byte mask
            // adds two bytes.
            for (var i = Bytes.Count; i < byteIndex+1; i++)
                Bytes.Add(0);

            // Clearing ANDs with the complement of the bit mask; for example, mask 4 clears with
            // 251, so the other seven bits are kept.
            if (bitValue == 1)
                Bytes[byteIndex] |= bitMask;
            else
                Bytes[byteIndex] &= (byte) (255 - bitMask);
        }

        private static (int ByteIndex, int BitShift, byte BitMask) DecomposeBitIndex(int bitIndex)
        {
            var byteIndex = bitIndex / 8;
            var bitShift = bitIndex % 8;

            byte bitMask = 1;
            bitMask = (byte) (bitMask << bitShift);

            return (byteIndex, bitShift, bitMask);
        }
        private static void ThrowIfValueNotZeroOrOne(int bitValue)
        {
            if (bitValue != 0 && bitValue != 1)
                throw new ArgumentException($"The bitValue argument should be 0 or 1. Got {bitValue}.");
        }
        private static void ThrowIfIndexNotPositive(int bitIndex)
        {
            if (bitIndex < 0)
                throw new ArgumentException($"The bitIndex argument should be a positive number. Got {bitIndex}.");
        }

        /// <summary>
        /// Prints the bytes in list order, each as eight binary digits with bit 0 rightmost; a mask
        /// with only bit 1 set prints 00000010.
        /// </summary>
        public override string ToString() => string.Join(" ", Bytes.Select(_byte => Convert.ToString(_byte, 2).PadLeft(8, '0')));
    }
}

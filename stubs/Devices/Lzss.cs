// Device stand-in for the BriveLia V4 wristband: the LZSS compression of its measurement chunks, as 002's LzssDecompressor(11, 5, 32) reads them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DeviceStandIns
{
    internal static class Lzss
    {
        // A ring of 2^11 bytes filled with spaces, written from 2048 - 33 on; a reference copies 2 to 33 bytes.
        private const int RingSize = 2048;
        private const int MaxLength = 33;
        private const int RingStart = RingSize - MaxLength;

        /// <summary>
        /// A flag bit set and 8 bits for a literal; a flag bit clear, 11 bits of ring position and 5 bits of length - 2
        /// for a repeat of 3 bytes or more found in the last bytes written.
        /// </summary>
        public static byte[] Compress(byte[] data)
        {
            var bits = new List<bool>();
            void Put(int value, int count) => bits.AddRange(Enumerable.Range(1, count).Select(i => (value >> (count - i) & 1) != 0));
            for (int position = 0; position < data.Length;)
            {
                var (start, length) = (0, 0);
                for (int candidate = Math.Max(0, position - RingStart); candidate < position; candidate++)
                {
                    int matched = 0;
                    while (matched < MaxLength && position + matched < data.Length && data[candidate + matched] == data[position + matched])
                        matched++;
                    if (matched > length)
                        (start, length) = (candidate, matched);
                }
                if (length >= 3)
                {
                    Put(0, 1);
                    Put((RingStart + start) & (RingSize - 1), 11);
                    Put(length - 2, 5);
                    position += length;
                }
                else
                {
                    Put(1, 1);
                    Put(data[position++], 8);
                }
            }
            return bits.Chunk(8).Select(octet => (byte)octet.Select((bit, i) => bit ? 0x80 >> i : 0).Sum()).ToArray();
        }
    }
}

/*
 * Shared RR interval constants and decoding: a two-byte wire size, a zero-filled template for
 * empty groups, and conversion of raw bytes into a nullable interval.
 */
using System.Linq;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    internal static class RRIntervalUtil
    {
        /// <summary>
        /// NbBytesPerReading is a compile-time constant, so this array gets two zero bytes even
        /// though it is declared first.
        /// </summary>
        public static readonly byte[] NullRRIIntervalBytes = new byte[NbBytesPerReading];
        public const int NbBytesPerReading = 2;

        public static ushort? DeserializeRRInterval(byte[] bytes)
        {
            // Reverse with ToArray copies into a new array, leaving the shared template untouched,
            // and flips the byte order before the shared Serializer reads it.
            var rev = bytes.Reverse().ToArray();
            var value = Serializer.DeserializeUInt16(rev);
            // A value of zero means no interval, so null is returned.
            if (value == 0)
                return null;
            else
                return value;
        }
    }
}

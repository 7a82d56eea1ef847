using System.Collections.Generic;
using System.Linq;

namespace Bravevan.Util.ByteArray
{
    public static class ByteArrayExtensions
    {
        /// <summary>
        /// Two upper-case hex digits per byte, with no separator.
        /// </summary>
        public static string ToHexString(this IEnumerable<byte> bytes) => string.Concat(bytes.Select(b => b.ToString("X2")));
    }
}

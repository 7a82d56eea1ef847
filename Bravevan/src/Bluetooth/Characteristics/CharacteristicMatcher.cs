/*
 * Compares Bluetooth UUID strings case-insensitively, treating a 4-character short UUID as equal
 * to any longer UUID that begins with "0000" plus those characters. It backs LINQ set operations
 * as an IEqualityComparer.
 */
using System;
using System.Collections.Generic;

namespace Bravevan.Bluetooth.Characteristics
{
    public class CharacteristicMatcher : IEqualityComparer<string>
    {
        public static bool IsMatch(string uuid1, string uuid2)
        {
            uuid1 = uuid1.ToLower();
            uuid2 = uuid2.ToLower();

            if (uuid1.Length == 4 && uuid2.Length == 4)
                return uuid1 == uuid2;
            if (uuid1.Length == 4 && uuid2.Length > 4)
                return uuid2.StartsWith("0000" + uuid1);
            if (uuid1.Length > 4 && uuid2.Length == 4)
                return uuid1.StartsWith("0000" + uuid2);
            if (uuid1.Length > 4 && uuid2.Length > 4)
                return uuid1 == uuid2;

            // Reached when either string is shorter than 4 characters, including the empty string.
            throw new InvalidOperationException("Invalid characteristics '" + uuid1 + "' or '" + uuid2 + "'");
        }

        public bool Equals(string uuid1, string uuid2) => IsMatch(uuid1, uuid2);

        public int GetHashCode(string uuid)
        {
            if (uuid.Length == 4)
                return ("0000" + uuid).ToLower().GetHashCode();
            if (uuid.StartsWith("0000"))
                return uuid.Substring(0, 8).ToLower().GetHashCode();

            return uuid.ToLower().GetHashCode();
        }
    }
}

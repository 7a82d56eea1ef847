/*
 * Finds the first characteristic whose UUID matches under CharacteristicMatcher, so short and long
 * forms agree. First throws InvalidOperationException when none match.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.Bluetooth.Characteristics;

namespace Bravevan.Bluetooth.Extensions
{
    public static class IBluetoothCharacteristicEnumerableExtensions
    {
        public static IBluetoothCharacteristic FirstThatMatches(this IEnumerable<IBluetoothCharacteristic> characteristics, string uuid)
        {
            return characteristics.First(c => CharacteristicMatcher.IsMatch(c.UUID, uuid));
        }
    }
}

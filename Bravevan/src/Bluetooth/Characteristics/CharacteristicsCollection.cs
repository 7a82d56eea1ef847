/*
 * Holds a distinct, upper-cased set of characteristic UUIDs and checks whether single UUIDs or a
 * device's whole characteristic list include them. Contains compares the stored strings exactly,
 * while AreAllContainedIn uses CharacteristicMatcher so short and long UUID forms match.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.Bluetooth.Extensions;

namespace Bravevan.Bluetooth.Characteristics
{
    public class CharacteristicsCollection
    {
        private IEnumerable<string> CharacteristicUuids { get; }

        public CharacteristicsCollection(IEnumerable<string> characteristicUuids)
        {
            // Upper-casing before Distinct makes "2a63" and "2A63" one entry, and ToArray fixes
            // the set so later calls do not re-run the query.
            this.CharacteristicUuids = characteristicUuids.Select(c => Format(c)).Distinct().ToArray();
        }

        public int Count => this.CharacteristicUuids.Count();

        public bool Contains(string characteristicUuid)
        {
            return this.CharacteristicUuids.Contains(Format(characteristicUuid));
        }

        public bool Contains(IBluetoothCharacteristic characteristic)
        {
            return Contains(characteristic.UUID);
        }

        public bool AreAllContainedIn(IEnumerable<string> deviceCharacteristicUuids)
        {
            var matchedCharacteristics = CharacteristicUuids.Intersect(deviceCharacteristicUuids, new CharacteristicMatcher()).ToArray();
            // An empty collection yields 0 == 0, and so true.
            var allFound = matchedCharacteristics.Count() == CharacteristicUuids.Count();
            return allFound;
        }

        public bool AreAllContainedIn(IEnumerable<IBluetoothCharacteristic> deviceCharacteristics)
        {
            return AreAllContainedIn(deviceCharacteristics.Select(c => c.UUID));
        }

        private static string Format(string characteristic)
        {
            return characteristic.ToUpper();
        }
    }
}

/*
 * Reads the manufacturer identification page into a ManufacturersIdentification and maps its
 * manufacturer ID to a SupportedManufacturers value; the scan controller calls both, in that
 * order.
 */
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.Util.ByteArray;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    internal static class ManufacturerDataDeserializer {
        public static ManufacturersIdentification Deserialize(byte[] data) {
            // Two-byte fields are little-endian: bytes 5 and 6 are the manufacturer ID and bytes 7
            // and 8 the model number, so 0x07 then 0x01 reads as 0x0107, or 263. Byte 4 is the
            // hardware revision.
            var bytesDeserializer = new ByteSerializer(isBigEndian: false);
            var deserialized = new ManufacturersIdentification {
                HardWareRevision = data[4],
                ManufacturerID = bytesDeserializer.DeserializeUInt16(new byte[] { data[5], data[6] }),
                ModelNumber = bytesDeserializer.DeserializeUInt16(new byte[] { data[7], data[8] })
            };
            return deserialized;
        }
        /// <summary>
        /// Maps the 16-bit manufacturer ID to a supported maker; any ID not listed here yields
        /// Unknown.
        /// </summary>
        public static SupportedManufacturers GetManufacturer(ManufacturersIdentification manufacturerData) {
            SupportedManufacturers manufacturer = SupportedManufacturers.Unknown;
            // Only these four IDs match a case; 263 from the example above selects the last one.
            switch (manufacturerData.ManufacturerID) {
                case 9:
                manufacturer = SupportedManufacturers.Saris;
                break;

                case 89:
                manufacturer = SupportedManufacturers.Tacx;
                break;

                case 32:
                manufacturer = SupportedManufacturers.WahooFitness;
                break;

                case 263:
                manufacturer = SupportedManufacturers.Assioma;
                break;
            }
            
            return manufacturer;
        }
    }
}

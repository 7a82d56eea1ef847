/*
 * Decodes the product information page's serial number twice: once as a little-endian 32-bit value
 * from bytes 5 to 8, and once as a dotted string.
 */
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.Util.ByteArray;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    internal static class ProductInformationDeserializer {
        private static ByteSerializer BytesDeserializer = new ByteSerializer(isBigEndian: false);

        public static ProductInformation Deserialize(byte[] data) {
            var dataPage = new ProductInformation {
                RawData = data,
                SerialNumber = BytesDeserializer.DeserializeUInt32(new byte[] { data[5], data[6], data[7], data[8] }),
                SerialNumberFavero = DeserializeFaveroSerialNumber(data)
            };

            return dataPage;
        }

        /// <summary>
        /// The dotted form puts the 16-bit value of bytes 7 and 8 first, then byte 6, then byte 5;
        /// bytes 01 02 03 00 give "3.2.1", while the numeric serial is 197121.
        /// </summary>
        private static string DeserializeFaveroSerialNumber(byte[] data) {
            var firstByteIsRightMost = BytesDeserializer.DeserializeUInt16(new byte[] { data[7], data[8] });
            var secondByte = data[6];
            var firstByteIsLeftMost = data[5];

            // reversed order to fit the original serial number
            var faveroSerialNumber = firstByteIsRightMost + "."
                                   + secondByte + "." 
                                   + firstByteIsLeftMost;

            return faveroSerialNumber;
        }
    }
}

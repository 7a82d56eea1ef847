/*
 * Decodes a fixed-length environment block into an EnvironmentReading. Three unsigned 16-bit
 * fields are read from consecutive byte pairs and scaled into decimal values. The block length per
 * wearable version comes from MemoryConstants.
 */
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Version;
using System.Linq;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.Environment
{
    internal class EnvironmentReadingDeserializer : StaticLengthBytesDeserializer<EnvironmentReading>
    {
        public override int NbBytesPerReading { get; }

        public EnvironmentReadingDeserializer(WearableVersion version)
        {
            NbBytesPerReading = MemoryConstants.Sensors(version)
                .First(r => r.ReadingType == typeof(EnvironmentReading))
                .BytesPerReading;
        }

        public override EnvironmentReading DeserializeOne(byte[] bytes)
        {
            // Bytes 0-1, 2-3 and 4-5 hold temperature, humidity and pressure. Bytes after index 5
            // are ignored, and an array with fewer than six bytes throws IndexOutOfRangeException.
            var rawTemperature = ToUint16(bytes[0], bytes[1]);
            var rawHumidity = ToUint16(bytes[2], bytes[3]);
            var rawAtmosphericPressure = ToUint16(bytes[4], bytes[5]);

            return new EnvironmentReading()
            {
                Temperature = rawTemperature / 100f,
                Humidity = rawHumidity / 100f,
                AtmosphericPressure = rawAtmosphericPressure / 10f
            };
        }

        /// <summary>
        /// Byte order is whatever the shared Serializer applies to a two-byte array.
        /// </summary>
        private static ushort ToUint16(byte byte0, byte byte1) =>
            Serializer.DeserializeUInt16(new byte[] {byte0, byte1});
    }
}

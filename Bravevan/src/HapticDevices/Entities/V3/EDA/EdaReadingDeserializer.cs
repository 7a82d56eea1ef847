/*
 * Turns a fixed-length byte block into an EdaReading. The block length for a given wearable
 * version comes from the sensor table in MemoryConstants.
 */
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Version;
using System.Linq;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.EDA
{
    internal class EdaReadingDeserializer : StaticLengthBytesDeserializer<EdaReading>
    {
        public override int NbBytesPerReading { get; }
        
        public EdaReadingDeserializer(WearableVersion version)
        {
            // Throws InvalidOperationException from First if this version's table has no
            // EdaReading entry.
            NbBytesPerReading = MemoryConstants.Sensors(version)
                .First(r => r.ReadingType == typeof(EdaReading))
                .BytesPerReading;
        }

        /// <summary>
        /// Resistance comes from the first four bytes via the shared Serializer. Only a last byte
        /// of exactly 1 marks the reading off skin, and that flag is read from the array's final
        /// byte whatever the array's length.
        /// </summary>
        public override EdaReading DeserializeOne(byte[] bytes)
            => new EdaReading()
            {
                Resistance = Serializer.DeserializeUInt32(bytes.Take(4).ToArray()),
                IsOffSkin = bytes.Last() == 1
            };
    }
}

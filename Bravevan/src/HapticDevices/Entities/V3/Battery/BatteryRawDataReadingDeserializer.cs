/*
 * Decodes fixed-size raw battery ADC readings, taking the byte length per reading from the memory
 * constants for a given wearable version.
 */
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.HapticDevices.Entities.V3.Version;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.Battery
{
	internal class BatteryRawDataReadingDeserializer : StaticLengthBytesDeserializer<BatteryRawDataReading>
	{
		public override int NbBytesPerReading { get; }

		public BatteryRawDataReadingDeserializer(WearableVersion version)
		{
			// First throws InvalidOperationException if the version's sensor list has no
			// BatteryRawDataReading entry.
			NbBytesPerReading = MemoryConstants.Sensors(version)
				.First(reading => reading.ReadingType == typeof(BatteryRawDataReading))
				.BytesPerReading;
		}

		public override BatteryRawDataReading DeserializeOne(byte[] bytes)
		{
			// The whole byte slice for one reading is passed to the shared UInt16 decoder.
			return new BatteryRawDataReading
			{
				AdcOutput = Serializer.DeserializeUInt16(bytes)
			};
		}
	}
}

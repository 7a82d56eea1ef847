/*
 * Decodes a battery status data page from its byte array into charge level, battery count and
 * identifier, operating time and voltage. Multi-byte fields are read little-endian. Byte 8 is
 * shared by three fields: coarse voltage in its low nibble, status in the next three bits and time
 * resolution in its top bit.
 */
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.Util.ByteArray;
using System;

namespace Bravevan.Droid.BikePowerMeter.Serialization
{
	static class BatteryStatusDeserializer
	{
		private static readonly ByteSerializer BytesDeserializer = new ByteSerializer(isBigEndian: false);

		public static BatteryStatus Deserialize(byte[] data)
		{
			var coarseBatteryVoltage = GetCoarseBatteryVoltage(data);
			// Voltage is whole volts plus steps of 1/256 volt: byte 8 = 0x23 and byte 7 = 128 give
			// 3 + 0.5 = 3.5.
			var fractionalBatteryVoltage = GetFractionalBatteryVoltage(data);

			return new BatteryStatus
			{
				RawData = data,
				ChargeLevel = GetBatteryStatusValue(data),
				NumberOfBatteries = GetNumberOfBatteries(data),
				BatteryIdentifier = GetBatteryIdentifier(data),
				CumulativeOperatingTime = GetCumulativeOperatingTime(data),
				BatteryVoltage = coarseBatteryVoltage + fractionalBatteryVoltage
			};
		}

		private static int GetNumberOfBatteries(byte[] bytes) => bytes[3] & 0x0F;
		private static int GetBatteryIdentifier(byte[] bytes) => bytes[3] >> 4;

		private static int GetCoarseBatteryVoltage(byte[] bytes) => bytes[8] & 0x0F;
		private static float GetFractionalBatteryVoltage(byte[] bytes) => bytes[7] / 256f;

		private static BatteryStatus.BatteryStatusValues GetBatteryStatusValue(byte[] bytes)
		{
			int batteryStatus = bytes[8] >> 4;
			// The 0x07 mask drops the resolution bit. For byte 8 = 0x23 the value is 2, so the
			// result is Good; codes 0 and 6 fall to Unknown.
			switch (batteryStatus & 0x07)
			{
				case 0x01: return BatteryStatus.BatteryStatusValues.New;
				case 0x02: return BatteryStatus.BatteryStatusValues.Good;
				case 0x03: return BatteryStatus.BatteryStatusValues.Ok;
				case 0x04: return BatteryStatus.BatteryStatusValues.Low;
				case 0x05: return BatteryStatus.BatteryStatusValues.Critical;
				case 0x07: return BatteryStatus.BatteryStatusValues.Invalid;
				default: return BatteryStatus.BatteryStatusValues.Unknown;
			}
		}

		private static TimeSpan GetCumulativeOperatingTime(byte[] bytes)
		{
			int resolution = bytes[8] >> 7;
			// A clear top bit means 16-second steps and a set one means 2-second steps; a count of
			// 225 at 16 s is 3600 s, which is one hour.
			resolution = resolution == 0 ? 16 : 2;

			// Three-byte little-endian count padded with a zero high byte to fit the 32-bit reader.
			var cumulativeOperatingTimeInSeconds = BytesDeserializer.DeserializeUInt32(new[] { bytes[4], bytes[5], bytes[6], (byte)0x00 }) * resolution;
			var cumulativeOperatingTime = TimeSpan.FromHours((float)(cumulativeOperatingTimeInSeconds / 3600f));
			return cumulativeOperatingTime;
		}
	}
}

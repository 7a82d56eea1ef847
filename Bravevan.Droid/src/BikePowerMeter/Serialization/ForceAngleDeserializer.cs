/*
 * Decodes a force angle data page for one pedal position into angles, event count and average
 * torque. Angle pairs come from bytes 3–4 and 5–6. A pair of 0xC0 bytes marks its angles as not
 * determinable and yields nulls, while the pair 0x00, 0xFF sets the matching whole-stroke flag.
 */
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.Util.ByteArray;

namespace Bravevan.Droid.BikePowerMeter.Serialization
{
	static class ForceAngleDeserializer
	{
		static ByteSerializer BytesDeserializer = new ByteSerializer(isBigEndian: true);

		public static ForceAngle Deserialize(SensorPosition sensorPosition, byte[] data)
		{
			return new ForceAngle
			{
				RawData = data,
				EventCount = data[2],
				Position = sensorPosition,
				StartAngle = CanSensorDetermineAngles(data[3], data[4]) ? BradToDegrees(data[3]) : default(double?),
				EndAngle = CanSensorDetermineAngles(data[3], data[4]) ? BradToDegrees(data[4]) : default(double?),
				StartPeakAngle = CanSensorDetermineAngles(data[5], data[6]) ? BradToDegrees(data[5]) : default(double?),
				EndPeakAngle = CanSensorDetermineAngles(data[5], data[6]) ? BradToDegrees(data[6]) : default(double?),
				AverageTorque = DeserializeAverageTorque(data),
				CanSensorDetermineAngles = CanSensorDetermineAngles(data[3], data[4]),
				CanSensorDeterminePeakAngles = CanSensorDetermineAngles(data[5], data[6]),
				IsPeakTorqueAchievedThroughWholePedalStroke = IsTorqueAchievedThroughWholePedalStroke(data[5], data[6]),
				IsPositiveTorqueAchievedThroughWholePedalStroke = IsTorqueAchievedThroughWholePedalStroke(data[3], data[4]),
			};
		}

		private static bool CanSensorDetermineAngles(byte data1, byte data2)
		{
			if (data1 == 0xC0 && data2 == 0xC0)
			{
				return false;
			}

			return true;
		}

		private static bool IsTorqueAchievedThroughWholePedalStroke(byte data1, byte data2)
		{
			if (data1 == 0x00 && data2 == 0xFF)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Scales a one-byte angle by about 360/256 degrees per unit, so 64 becomes roughly 90
		/// degrees.
		/// </summary>
		private static double? BradToDegrees(int brad) => brad * 1.4062499448062;
		/// <summary>
		/// Bytes 7 and 8 are read big-endian as a value in steps of 1/32: 0x01, 0x00 reads as 256,
		/// giving 8.0.
		/// </summary>
		private static float DeserializeAverageTorque(byte[] data) => (BytesDeserializer.DeserializeUInt16(new[] { data[7], data[8] })) / 32f;
	}
}

/*
 * A battery reading as a level plus an optional raw ADC value, with text form and DTO conversion.
 */
using Bravevan.HapticDevices.Dtos.V3.Battery;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.Battery
{
	public class BatteryReading : BaseEntity, IConvertTo<BatteryReadingDto>
	{
		public int Level { get; set; }
		/// <summary>
		/// Null when the device sent only the level byte.
		/// </summary>
		public ushort? RawAdcValue { get; set; }

		public BatteryReading(int level, ushort? rawAdcValue)
		{
			Level = level;
			RawAdcValue = rawAdcValue;
		}

		/// <summary>
		/// A null raw value prints as empty parentheses, for example "57% ()".
		/// </summary>
		public override string ToString() => $"{Level}% ({RawAdcValue})";

		public BatteryReading()
		{
		}

		public void ConvertTo(out BatteryReadingDto dto)
		{
			dto = new BatteryReadingDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

/*
 * A battery reading that holds only the raw ADC output, with a text form and DTO conversion.
 */
using Bravevan.HapticDevices.Dtos.V3.Battery;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.Battery
{
	public class BatteryRawDataReading : BaseEntity, IConvertTo<BatteryRawDataReadingDto>
	{
		public ushort AdcOutput { get; set; }

		public void ConvertTo(out BatteryRawDataReadingDto dto)
		{
			dto = new BatteryRawDataReadingDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override string ToString()
		{
			// Prints like "[BatteryADC(1234)]".
			return $"[BatteryADC({AdcOutput})]";
		}
	}
}

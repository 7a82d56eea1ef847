/*
 * A skin temperature reading with two optional values. Conversion to its DTO works by letting a
 * new DTO copy fields from this entity.
 */
using Bravevan.HapticDevices.Dtos.V3.SkinTemperature;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.SkinTemperature
{
	public class SkinTemperatureReading : BaseEntity, IConvertTo<SkinTemperatureReadingDto>
	{
		/// <summary>
		/// In Celsius
		/// </summary>
		public float? Temperature1 { get; set; }
		public float? Temperature2 { get; set; }

		public void ConvertTo(out SkinTemperatureReadingDto dto)
		{
			dto = new SkinTemperatureReadingDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override string ToString()
		{
			// N1 rounds to one decimal and a null value prints as empty, so 36.54 and null give
			// "[36.5°C , °C]".
			return $"[{Temperature1:N1}°C , {Temperature2:N1}°C]";
		}
	}
}

using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class SensorDeviceConfigs : BaseEntity, IConvertTo<SensorDeviceConfigsDto>
	{
		public BravevanDeviceConfigs Bravevan { get; set; }
		/// <summary>
		/// Settings are held per device kind, and Renridor may be absent.
		/// </summary>
		public RenridorDeviceConfigs? Renridor { get; set; }
		
		public void ConvertTo(out SensorDeviceConfigsDto dto)
		{
			dto = new SensorDeviceConfigsDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

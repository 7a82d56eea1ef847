/*
 * Describes how one Bravevan device records within an activity: whether it is required, its
 * recording mode, which sensors are used, the duty cycle and how long a session lives.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Runtime.Serialization;
using Bravevan.Util.DynamicResources;

namespace Bravevan.Studies.Entities
{
	/// <summary>
	/// Recording settings for a Bravevan device within an activity. It is converted to and from
	/// BravevanDeviceConfigsDto.
	/// </summary>
	public class BravevanDeviceConfigs : BaseEntity, IConvertTo<BravevanDeviceConfigsDto>
	{
		#region Enums

		public enum RecordingTypes
		{
			/// <summary>
			/// EnumMember values give the lowercase names used by serializers that honour the
			/// attribute, for example SkinTemperature as skin-temp.
			/// </summary>
			[EnumMember(Value = "persistent")]
			Persistent,
			[EnumMember(Value = "streaming")]
			Streaming,
		}

		public enum SensorNames
		{
			[EnumMember(Value = "ppg")]
			Ppg,
			[EnumMember(Value = "actigraphy")]
			Actigraphy,
			[EnumMember(Value = "skin-temp")]
			SkinTemperature,
			[EnumMember(Value = "accel")]
			Accelerometer,
			[EnumMember(Value = "eda")]
			Eda
		}

		#endregion

		/// <summary>
		/// Lists all five SensorNames members in an order different from the declaration order; the
		/// DTO uses it as its default sensor list.
		/// </summary>
		public static readonly SensorNames[] AllSensors = { SensorNames.Ppg, SensorNames.Accelerometer, SensorNames.Actigraphy, SensorNames.Eda, SensorNames.SkinTemperature };

		public bool IsRequired { set; get; }
		public RecordingTypes Recording { set; get; }
		public SensorNames[] Sensors { set; get; }
		public DutyCycle DutyCycle { set; get; }
		/// <summary>
		/// Null when no lifetime is set; the DTO carries it as hours.
		/// </summary>
		public TimeSpan? SessionLifeTime { set; get; }

		public void ConvertTo(out BravevanDeviceConfigsDto dto)
		{
			dto = new BravevanDeviceConfigsDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

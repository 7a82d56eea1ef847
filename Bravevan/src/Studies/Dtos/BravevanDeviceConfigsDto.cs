/*
 * Maps device recording settings between the BravevanDeviceConfigs entity and its DTO. The duty
 * cycle travels as plain on/off integers and the session lifetime as a count of hours. Both
 * populate methods call the base step first. ConvertTo builds a fresh entity and then fills it.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DynamicResources;
using System;
using System.Text;

namespace Bravevan.Studies.Dtos
{
	public class BravevanDeviceConfigsDto : EntityDto<BravevanDeviceConfigs>
	{
		/// <summary>
		/// Starts as a reference to the entity's shared AllSensors array, so a DTO that never sets
		/// sensors lists all five.
		/// </summary>
		public BravevanDeviceConfigs.SensorNames[] sensors = BravevanDeviceConfigs.AllSensors;
		public bool? isRequired;
		public BravevanDeviceConfigs.RecordingTypes recording;
		public DutyCycleDto dutyCycle;
		public float? ttl;
		
		public override void PopulateDtoWithEntity(BravevanDeviceConfigs entity)
		{
			base.PopulateDtoWithEntity(entity);
			
			if (entity.DutyCycle != null)
			{
				dutyCycle = new DutyCycleDto
				{
					on = (int)entity.DutyCycle.OnPeriod,
					off = (int)entity.DutyCycle.OffPeriod
				};
			}

			if (entity.SessionLifeTime.HasValue)
			{
				// Lifetime is sent as fractional hours: a 90-minute TimeSpan becomes 1.5.
				ttl = (float)entity.SessionLifeTime.Value.TotalHours;
			}
			isRequired = entity.IsRequired;
		}

		protected override void PopulateEntityWithDto(BravevanDeviceConfigs entity)
		{
			base.PopulateEntityWithDto(entity);
			entity.DutyCycle = ConversionUtil.Convert<DutyCycle>(dutyCycle);

			if (ttl.HasValue)
			{
				// 1.5 maps back to 90 minutes; when ttl is null, SessionLifeTime keeps whatever
				// the entity already held.
				entity.SessionLifeTime = TimeSpan.FromHours(ttl.Value);
			}
			// A missing isRequired is stored as false.
			entity.IsRequired = isRequired ?? false;
		}

		public override void ConvertTo(out BravevanDeviceConfigs entity)
		{
			entity = new BravevanDeviceConfigs();
			PopulateEntityWithDto(entity);
		}
	}

	/// <summary>
	/// Holds the duty cycle periods as signed ints; ConvertTo casts them back to uint for
	/// DutyCycle.
	/// </summary>
	public class DutyCycleDto : BaseDto, IConvertTo<DutyCycle>
	{
		public int on;
		public int off;

		public void ConvertTo(out DutyCycle entity)
		{
			entity = new DutyCycle
			{
				OnPeriod = (uint) on,
				OffPeriod = (uint) off
			};
		}
	}
}

/*
 * Maps a sensor device configuration between its entity and DTO forms. Going out, this override
 * fills only bravevanV2, from entity.Bravevan. Coming in, the DTO accepts either a full bravevanV2
 * configuration or a legacy bravevan preset, and turns a preset into a BravevanDeviceConfigs with
 * all sensors enabled. ConvertTo starts from a fresh entity, so when neither is sent,
 * entity.Bravevan keeps whatever a new SensorDeviceConfigs starts with.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;


namespace Bravevan.Studies.Dtos

{
    public class SensorDeviceConfigsDto : EntityDto<SensorDeviceConfigs>
    {
		public BravevanDeviceConfigsEnum? bravevan { get; set; }
		public BravevanDeviceConfigsDto bravevanV2 { get; set; }
		public RenridorDeviceConfigs? renridor { get; set; }

        public override void PopulateDtoWithEntity(SensorDeviceConfigs entity)
		{
			base.PopulateDtoWithEntity(entity);
			this.bravevanV2 = entity.Bravevan.Convert<BravevanDeviceConfigsDto>();
		}

        protected override void PopulateEntityWithDto(SensorDeviceConfigs entity)
        {
            base.PopulateEntityWithDto(entity);
			if (this.bravevanV2 != null)
			{
				entity.Bravevan = this.bravevanV2.Convert<BravevanDeviceConfigs>();
			}
			// The legacy bravevan mode is read only when no bravevanV2 was sent, so a full configuration
			// always wins over a preset mode.
			if ((this.bravevanV2 == null) && this.bravevan.HasValue)
			{
				// The presets differ in recording type and duty cycle. DutyCycle and Memory both
				// record persistently, and DutyCycle also sets a duty cycle with OnPeriod 300 and
				// OffPeriod 900. Streaming records in streaming mode with no duty cycle.
				switch (this.bravevan.Value)
				{
					case BravevanDeviceConfigsEnum.DutyCycle:
						entity.Bravevan = new BravevanDeviceConfigs { Sensors = BravevanDeviceConfigs.AllSensors, Recording = BravevanDeviceConfigs.RecordingTypes.Persistent, DutyCycle = new GardeVex.Entities.ProtoClasses.Session.DutyCycle { OnPeriod = 300, OffPeriod = 900 } }; ;
						break;
					case BravevanDeviceConfigsEnum.Memory:
						entity.Bravevan = new BravevanDeviceConfigs { Sensors = BravevanDeviceConfigs.AllSensors, Recording = BravevanDeviceConfigs.RecordingTypes.Persistent };
						break;
					case BravevanDeviceConfigsEnum.Streaming:
						entity.Bravevan = new BravevanDeviceConfigs { Sensors = BravevanDeviceConfigs.AllSensors, Recording = BravevanDeviceConfigs.RecordingTypes.Streaming };
						break;

					// Other modes leave entity.Bravevan unchanged.
					default:
						break;
				}
			}

		}

        public override void ConvertTo(out SensorDeviceConfigs entity)
        {
            entity = new SensorDeviceConfigs();
            this.PopulateEntityWithDto(entity);
        }
    }
}

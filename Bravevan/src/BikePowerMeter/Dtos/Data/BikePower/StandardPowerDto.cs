/*
 * Serializable mirror of the standard-power entity, with one lower-case field per entity property,
 * including sensor position and a nullable cadence. The typed ConvertTo creates a new entity and
 * fills it via PopulateEntityWithDto. The override for the base entity type defers to
 * ConversionUtil with StandardPower as target.
 */
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.BikePower
{
    public class StandardPowerDto : BikePowerMeterEntityDto, IConvertTo<StandardPower>
    {
        public override string type { get; set; } = nameof(StandardPowerDto);

        public int eventCount;
        public SensorPosition position;
        public int totalPowerPercentage;
        public int? instantaneousCadence;
        /// <summary>
        /// Both power fields are ushort, so each holds 0 to 65535.
        /// </summary>
        public ushort accumulatedPower;
        public ushort instantaneousPower;

        public void ConvertTo(out StandardPower entity)
        {
            entity = new StandardPower();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<StandardPower>(this);
        }
    }
}

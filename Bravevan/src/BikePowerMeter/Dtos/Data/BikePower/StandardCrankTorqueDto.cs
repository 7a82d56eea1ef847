/*
 * Serializable mirror of the crank-torque entity, with public fields matching the entity's
 * properties in lower case. The typed ConvertTo builds a fresh entity and fills it through the
 * inherited PopulateEntityWithDto. The override for the base entity type hands conversion to
 * ConversionUtil with the concrete entity type.
 */
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.BikePower
{
    public class StandardCrankTorqueDto : BikePowerMeterEntityDto, IConvertTo<StandardCrankTorque>
    {
        public override string type { get; set; } = nameof(StandardCrankTorqueDto);

        public int eventCount;
        public int crankTicks;
        public int? instantaneousCadence;
        public float accumulatedCrankPeriod;
        public float accumulatedTorque;

        public void ConvertTo(out StandardCrankTorque entity)
        {
            entity = new StandardCrankTorque();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<StandardCrankTorque>(this);
        }
    }
}

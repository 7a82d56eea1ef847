/*
 * Entity holding one standard crank-torque reading: event count, crank ticks, optional cadence,
 * accumulated crank period and torque. ConvertTo(out StandardCrankTorqueDto) creates a DTO and
 * lets it pull the values through PopulateDtoWithEntity. The override typed to the base DTO uses
 * ConversionUtil instead.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.BikePower;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.BikePower
{
    public class StandardCrankTorque : BikePowerMeterEntity, IConvertTo<StandardCrankTorqueDto>
    {
        public int EventCount { get; set; }
        public int CrankTicks { get; set; }
        public int? InstantaneousCadence { get; set; }
        public float AccumulatedCrankPeriod { get; set; }
        public float AccumulatedTorque { get; set; }

        public void ConvertTo(out StandardCrankTorqueDto dto)
        {
            dto = new StandardCrankTorqueDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<StandardCrankTorqueDto>(this);
        }
    }
}

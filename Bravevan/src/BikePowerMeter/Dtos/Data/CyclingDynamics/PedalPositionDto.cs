/*
 * Transfer form of a pedal-position reading, holding event count, cadence, optional right and left
 * PCO values and the rider position. ConvertTo(out PedalPosition) creates and fills the entity via
 * PopulateEntityWithDto. The base-typed ConvertTo delegates to ConversionUtil.
 */
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.CyclingDynamics
{
    public class PedalPositionDto : BikePowerMeterEntityDto, IConvertTo<PedalPosition>
    {
        public override string type { get; set; } = nameof(PedalPositionDto);

        public int eventCount;
        public int cadence;
        /// <summary>
        /// Null when the value is absent.
        /// </summary>
        public int? rightPCO;
        public int? leftPCO;
        public RiderPositions riderPosition;

        public void ConvertTo(out PedalPosition entity)
        {
            entity = new PedalPosition();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<PedalPosition>(this);
        }
    }
}

/*
 * Entity for a pedal-position reading: event count, cadence, left and right PCO and rider
 * position. Cadence always has a value, while either PCO may be null. The typed ConvertTo creates
 * a PedalPositionDto and lets it copy from this entity, and the base-typed override hands off to
 * ConversionUtil.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.CyclingDynamics;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics
{
    public class PedalPosition : BikePowerMeterEntity, IConvertTo<PedalPositionDto>
    {
        public int EventCount { get; set; }

        /// <summary>
        /// RPM
        /// </summary>
        public int Cadence { get; set; }

        /// <summary>
        /// 0-360
        /// </summary>
        public int? RightPCO { get; set; }

        /// <summary>
        /// 0-360
        /// </summary>
        public int? LeftPCO { get; set; }

        public RiderPositions RiderPosition { get; set; }

        public void ConvertTo(out PedalPositionDto dto)
        {
            dto = new PedalPositionDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<PedalPositionDto>(this);
        }
    }
}

/*
 * Entity for a torque-effectiveness and pedal-smoothness reading, split into left, right and
 * combined values. Conversion to the DTO creates it and has it pull values via
 * PopulateDtoWithEntity, and the base-typed override uses ConversionUtil.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.BikePower;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.BikePower
{
    public class TorqueEffectiveness : BikePowerMeterEntity, IConvertTo<TorqueEffectivenessDto>
    {
        public int EventCount { get; set; }
        /// <summary>
        /// Each of these floats is nullable, so any side may be left without a value.
        /// </summary>
        public float? LeftTorqueEffectiveness { get; set; }
        public float? RightTorqueEffectiveness { get; set; }
        public float? CombinedPedalSmoothness { get; set; }
        public float? LeftPedalSmoothness { get; set; }
        public float? RightPedalSmoothness { get; set; }

        public void ConvertTo(out TorqueEffectivenessDto dto)
        {
            dto = new TorqueEffectivenessDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<TorqueEffectivenessDto>(this);
        }
    }
}

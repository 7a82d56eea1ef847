/*
 * Transfer form of torque-effectiveness and pedal-smoothness readings. It carries an event count,
 * left, right and combined values as nullable floats, and a type string that defaults to the class
 * name.
 */
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.TypeConversion;
using Newtonsoft.Json;
using System;

namespace Bravevan.BikePowerMeter.Dtos.Data.BikePower
{
    public class TorqueEffectivenessDto : BikePowerMeterEntityDto, IConvertTo<TorqueEffectiveness>
    {
        //Local properties
        public int eventCount;

        public float? leftTorqueEffectiveness;

        public float? rightTorqueEffectiveness;

        public float? combinedPedalSmoothness;

        public float? leftPedalSmoothness;

        public float? rightPedalSmoothness;

        public override string type { get; set; } = "TorqueEffectivenessDto";

        public void ConvertTo(out TorqueEffectiveness entity)
        {
            entity = new TorqueEffectiveness();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Builds the entity through ConversionUtil.Convert for the TorqueEffectiveness type
        /// instead of calling the typed overload directly.
        /// </summary>
        public override void ConvertTo(out Bravevan.BikePowerMeter.Entities.Data.BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<TorqueEffectiveness>(this);
        }
    }
}

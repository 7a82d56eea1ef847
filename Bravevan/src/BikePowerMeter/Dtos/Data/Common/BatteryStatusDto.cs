/*
 * Serializable form of a battery status reading, including operating time as a TimeSpan and the
 * charge-level enum. The typed ConvertTo fills a new BatteryStatus via PopulateEntityWithDto, and
 * the base-typed override routes through ConversionUtil.
 */
using System;
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.Common
{
    public class BatteryStatusDto : BikePowerMeterEntityDto, IConvertTo<BatteryStatus>
    {
        public override string type { get; set; } = nameof(BatteryStatusDto);

        public int batteryIdentifier;
        public int numberOfBatteries;
        public TimeSpan cumulativeOperatingTime;
        public float batteryVoltage;
        /// <summary>
        /// This field has no initializer, so a new DTO reads New (0) rather than the entity's
        /// Unknown default.
        /// </summary>
        public BatteryStatus.BatteryStatusValues chargeLevel;

        public void ConvertTo(out BatteryStatus entity)
        {
            entity = new BatteryStatus();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<BatteryStatus>(this);
        }
    }
}

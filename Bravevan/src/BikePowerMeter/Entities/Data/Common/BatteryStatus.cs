/*
 * Entity for a battery status reading: identifier, battery count, cumulative operating time,
 * voltage and a charge level from the nested enum. Conversion lets a new BatteryStatusDto copy
 * from this entity, and the base-typed override uses ConversionUtil.
 */
using System;
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.Common;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.Common
{
    public class BatteryStatus : BikePowerMeterEntity, IConvertTo<BatteryStatusDto>
    {
        public int BatteryIdentifier { get; set; }
        public int NumberOfBatteries { get; set; }
        public TimeSpan CumulativeOperatingTime { get; set; }
        public float BatteryVoltage { get; set; }

        public enum BatteryStatusValues
        {
            New,
            Good,
            Ok,
            Low,
            Critical,
            Invalid,
            Unknown
        };

        /// <summary>
        /// The enum's zero value is New, so without this initializer a fresh entity would report
        /// New instead of Unknown.
        /// </summary>
        public BatteryStatusValues ChargeLevel { get; set; } = BatteryStatusValues.Unknown;

        public void ConvertTo(out BatteryStatusDto dto)
        {
            dto = new BatteryStatusDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<BatteryStatusDto>(this);
        }
    }
}

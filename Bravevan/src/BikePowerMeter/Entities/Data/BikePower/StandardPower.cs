/*
 * Entity for a standard power reading, including which sensor reported it and the share of total
 * power. The typed ConvertTo builds a StandardPowerDto and lets the DTO copy from this entity with
 * PopulateDtoWithEntity. The override for the base DTO type calls ConversionUtil.
 */
using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.BikePower;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.BikePower
{
    public class StandardPower : BikePowerMeterEntity, IConvertTo<StandardPowerDto>
    {
        public int EventCount { get; set; }

        /// <see cref="SensorPosition.Unknown"/> if not determinable.
        public SensorPosition Position { get; set; }

        public int TotalPowerPercentage { get; set; }
        public int? InstantaneousCadence { get; set; }
        public ushort AccumulatedPower { get; set; }
        public ushort InstantaneousPower { get; set; }

        public void ConvertTo(out StandardPowerDto dto)
        {
            dto = new StandardPowerDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<StandardPowerDto>(this);
        }
    }
}

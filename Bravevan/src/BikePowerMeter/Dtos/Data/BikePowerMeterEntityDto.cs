/*
 * Base for the power-meter data DTOs, adding the raw packet bytes to what the parent DTO class
 * carries.
 */
using System.Linq;
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.Serialization.Dtos;

namespace Bravevan.BikePowerMeter.Dtos.Data
{
    public abstract class BikePowerMeterEntityDto : ParentEntityDto<BikePowerMeterEntity>
    {
        /// <summary>
        /// The bytes are stored as ints, one per byte, so each value is 0 to 255 when copied from
        /// an entity.
        /// </summary>
        public int[] rawData;

        public override void PopulateDtoWithEntity(BikePowerMeterEntity entity)
        {
            base.PopulateDtoWithEntity(entity);
            // The base copy runs first. RawData must be non-null, since Select is called on it
            // directly, and each byte is widened to int.
            this.rawData = entity.RawData.Select(b => (int)b).ToArray();
        }

        protected override void PopulateEntityWithDto(BikePowerMeterEntity entity)
        {
            base.PopulateEntityWithDto(entity);
            // Each int is narrowed back to a byte, and rawData must be non-null here.
            entity.RawData = rawData.Select(i => (byte)i).ToArray();
        }
    }
}

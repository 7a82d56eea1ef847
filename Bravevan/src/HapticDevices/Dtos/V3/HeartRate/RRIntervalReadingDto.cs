/*
 * Maps an RR-interval reading in both directions. Each override calls the base populate step first
 * and then copies the interval by hand. ConvertTo builds a new entity and runs
 * PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using System;
using Bravevan.HapticDevices.Entities.V3.HeartRate;

namespace Bravevan.HapticDevices.Dtos.V3.HeartRate
{
    public class RRIntervalReadingDto : EntityDto<RRIntervalReading>
    {
        #region Public properties
        public string type = "RRIntervalReadingDto";
        public ushort? rrInterval;

        public DateTime? beatTimeStamp;
        public DateTime? measurementTimeStamp;
        /// <summary>
        /// Not nullable, so a DTO built without it carries group index 0.
        /// </summary>
        public int readingGroupIndex;
        #endregion

        /// <summary>
        /// The base step runs first, so this assignment is the last write. rrInterval ends up equal
        /// to entity.RRInterval, including null, whatever the base step set.
        /// </summary>
        public override void PopulateDtoWithEntity(RRIntervalReading entity)
        {
            base.PopulateDtoWithEntity(entity);
            rrInterval = entity.RRInterval;
        }

        /// <summary>
        /// Order matters here too. Setting RRInterval after the base call means the DTO's value,
        /// null included, is what the entity keeps.
        /// </summary>
        protected override void PopulateEntityWithDto(RRIntervalReading entity)
        {
            base.PopulateEntityWithDto(entity);
            entity.RRInterval = rrInterval;
        }

        public override void ConvertTo(out RRIntervalReading entity)
        {
            entity = new RRIntervalReading();
            PopulateEntityWithDto(entity);
        }
    }
}

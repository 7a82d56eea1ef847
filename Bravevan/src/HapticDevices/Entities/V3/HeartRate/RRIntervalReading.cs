/*
 * Holds one RR interval together with the fields used to order it: its position within the group
 * it was decoded from, and optional beat and measurement timestamps.
 */
using Bravevan.HapticDevices.Dtos.V3.HeartRate;
using Bravevan.Serialization.Entities;
using Bravevan.Serialization.ExtensionMethods;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    public class RRIntervalReading : BaseEntity, IConvertTo<RRIntervalReadingDto>
    {
        #region Entity properties

        /// <summary>
        /// Null when no interval was present, since a raw value of zero decodes to null.
        /// </summary>
        public ushort? RRInterval { get; set; }

        #endregion

        #region Ids for sorting

        /// <summary>
        /// Zero-based position of this interval within the group it arrived in.
        /// </summary>
        public int ReadingGroupIndex { get; set; } = 0;

        public DateTime? BeatTimeStamp { get; set; }

        public DateTime? MeasurementTimeStamp { get; set; }

        #endregion

        public override string ToString()
        {
            var rrS = !RRInterval.HasValue ? " - " : RRInterval.ToString();
            return $"{rrS} ({ReadingGroupIndex})@{BeatTimeStamp:HH:mm:ss}";
        }

        public void ConvertTo(out RRIntervalReadingDto dto)
        {
            dto = new RRIntervalReadingDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

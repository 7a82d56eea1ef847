/*
 * Maps activity modes to two-byte codes in both directions and defines a heart-rate reading entity
 * that copies itself into a DTO and prints a one-line summary. The converter's extension methods
 * only forward to its two lookup methods, which both read the one static table.
 */
using Bravevan.HapticDevices.Dtos.V3.HeartRate;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    internal static class ActivityModeConverter
    {
        /// <summary>
        /// Each mode has a distinct two-byte code, so the reverse lookup by byte pair finds at most
        /// one entry.
        /// </summary>
        static readonly Dictionary<ActivityModes, byte[]> ActivityModeBytes = new Dictionary<ActivityModes, byte[]>
        {
            {ActivityModes.Running, new byte[]{0x00, 0x01} },
            {ActivityModes.Resting, new byte[]{0x00, 0x02} },
            {ActivityModes.Cycling, new byte[]{0x00, 0x03} },
            {ActivityModes.WeightsAndSports, new byte[]{0x00, 0x04} },
            {ActivityModes.AerobicSports, new byte[]{0x00, 0x05} },
            {ActivityModes.LifeStyle, new byte[]{0x00, 0x06} },
            {ActivityModes.Autonomous, new byte[]{0x08, 0x01} },
        };

        /// <summary>
        /// Compares only the first two bytes, so longer arrays are accepted. A shorter array throws
        /// IndexOutOfRangeException, and a pair not in the table makes First throw
        /// InvalidOperationException.
        /// </summary>
        public static ActivityModes BytesToActivityMode(byte[] bytes) =>
            ActivityModeBytes
            .First(kvp => kvp.Value[0] == bytes[0] && kvp.Value[1] == bytes[1]).Key;

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException for an enum value that has no entry
        /// in the table.
        /// </summary>
        public static byte[] ActivityModeToBytes(ActivityModes activityMode) =>
            ActivityModeBytes[activityMode];

        public static ActivityModes ToActivityMode(this byte[] bytes) =>
            BytesToActivityMode(bytes);

        public static byte[] ToBytes(this ActivityModes activityMode) =>
            ActivityModeToBytes(activityMode);
    }

    public class HeartRateReading : BaseEntity, IConvertTo<HeartRateReadingDto>
    {
        public int? CurrentHeartRate { get; set; }
        public bool? IsGoodSignal { get; set; }
        public int? SignalQuality { get; set; }
        public int? Vo2Level { get; set; }
        public RRIntervalReading[] RRIntervalReadings { get; set; }

        public void ConvertTo(out HeartRateReadingDto dto)
        {
            dto = new HeartRateReadingDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override string ToString()
        {
            // A null array prints as " - ". Otherwise each RR interval reading is printed with its
            // own ToString and joined by commas.
            var rrIntervalsString = RRIntervalReadings == null ? " - " : string.Join(", ", RRIntervalReadings);
            return $"[HR({CurrentHeartRate}) | Signal ({IsGoodSignal} - {SignalQuality}%) | VO2({Vo2Level}) | RRI({rrIntervalsString})]";
        }
    }
}

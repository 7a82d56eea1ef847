/*
 * Splits a buffer of RR interval groups into readings. Each group starts with a count byte
 * followed by that many two-byte intervals. A group with count 0 still yields one reading, with a
 * null interval. Each interval's position within its group goes into ReadingGroupIndex, and
 * timestamps are left unset.
 */
using Bravevan.Logging;
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    internal class RRIntervalReadingDeserializer : IReadingsDeserializer<RRIntervalReading>
    {
        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();

        private static ILogger CreateLogger() => ILoggerFactory.ForClass();

        #endregion

        public RRIntervalReading[] DeserializeReadings(byte[] bytes)
        {
            List<RRIntervalReading> rrIntervalReadings = new List<RRIntervalReading>();
            var index = 0;
            while (index < bytes.Length)
            {
                // For {2, a, b, c, d, 0}, this yields two readings indexed 0 and 1, then one null
                // reading indexed 0; the index advances by 5 and then by 1.
                byte nbSubReadings = bytes[index];
                if (nbSubReadings==0)
                {
                    rrIntervalReadings.Add(DeserializeOne(RRIntervalUtil.NullRRIIntervalBytes, 0));
                }
                else
                {
                    for (int i = 0; i < nbSubReadings; i++)
                    {
                        // Offsets skip the count byte. Past the end of the buffer, Skip and Take
                        // return fewer than two bytes.
                        var rrIntervalBytes = bytes.Skip(index + 1 + i * RRIntervalUtil.NbBytesPerReading).Take(RRIntervalUtil.NbBytesPerReading).ToArray();
                        rrIntervalReadings.Add(DeserializeOne(rrIntervalBytes, i));
                    }
                }
                
                index += 1 + nbSubReadings * RRIntervalUtil.NbBytesPerReading;
            }
            return rrIntervalReadings.ToArray();
        }

        /// <summary>
        /// The interval is decoded by RRIntervalUtil, so a raw zero becomes null.
        /// </summary>
        public RRIntervalReading DeserializeOne(byte[] bytes, int readingGroupIndex)
        {
            return new RRIntervalReading()
            {
                RRInterval = RRIntervalUtil.DeserializeRRInterval(bytes),
                ReadingGroupIndex = readingGroupIndex,
            };
        }
    }
}

/*
 * Decodes heart rate readings. Each reading starts with a fixed header, whose length per wearable
 * version comes from MemoryConstants, optionally followed by RR interval bytes that are handed to
 * a separate deserializer. DeserializeReadings walks a buffer of back-to-back readings, sizing
 * each one from a length byte inside its RR section. On any error it logs the problem and returns
 * the readings decoded so far. Without an RR deserializer, each reading is just the header and its
 * RR list is null.
 */
namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    using HapticDevices.ExtensionMethods;
    using Bravevan.Types;
    using SelbeVan.HapticDevices.Errors;
    using Logging;
    using MemoryManagement.Constants;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Version;

    internal class HeartRateReadingDeserializer : IReadingsDeserializer<HeartRateReading>
    {
        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();

        private static ILogger CreateLogger() => ILoggerFactory.ForClass();

        #endregion

        #region Configuration

        /// <summary>
        /// Header length; any RR interval bytes start at this offset within a reading.
        /// </summary>
        private readonly int NbBytesBeforeRRIntervalBytes;

        private readonly IReadingsDeserializer<RRIntervalReading> RriDeserializer;

        #endregion

        #region Public attributes

        /// <summary>
        /// RR interval bytes are expected exactly when an RR deserializer was supplied.
        /// </summary>
        public bool BytesIncludeRRInterval => RriDeserializer != null;

        #endregion

        #region Constructor

        public HeartRateReadingDeserializer(WearableVersion version,
            IReadingsDeserializer<RRIntervalReading> rriDeserializer = null)
        {
            RriDeserializer = rriDeserializer;
            NbBytesBeforeRRIntervalBytes = MemoryConstants.Sensors(version)
                .First(r => r.ReadingType == typeof(HeartRateReading))
                .BytesPerReading;
        }

        #endregion

        #region Deserialization

        /// <summary>
        /// Byte 0 is the heart rate and byte 2 is the Vo2 level. Byte 1 packs a flag in bit 0
        /// (clear means good signal) with the quality in bits 1-7, so 0x0A gives a good signal with
        /// quality 5.
        /// </summary>
        public HeartRateReading DeserializeOne(byte[] bytes)
        {
            var reading = new HeartRateReading()
            {
                CurrentHeartRate = bytes[0],
                IsGoodSignal = (bytes[1] & 1) == 0,
                SignalQuality = bytes[1] >> 1,
                Vo2Level = bytes[2],
                RRIntervalReadings = DeserializeRRIntervalReadings(bytes)
            };

            return reading;
        }

        public HeartRateReading[] DeserializeReadings(byte[] bytes)
        {
            var index = 0;
            var readings = new List<HeartRateReading>();

            try
            {
                while (index < bytes.Length)
                {
                    var readingLength = NbBytesBeforeRRIntervalBytes;

                    // With RR data, a reading spans the header plus one more than the value of the
                    // byte one position past the header's end. For example, a 4-byte header with a
                    // 3 at offset 5 gives 4 + 4 = 8 bytes.
                    if (BytesIncludeRRInterval)
                    {
                        var nbBytesRRInterval = bytes[index + NbBytesBeforeRRIntervalBytes + 1];
                        var rriLength = nbBytesRRInterval + 1;
                        readingLength = readingLength + rriLength;
                    }

                    // Each reading's slice is passed on its own, so the RR parsing in
                    // DeserializeOne sees only this reading's bytes.
                    readings.Add(DeserializeOne(bytes.Skip(index).Take(readingLength).ToArray()));
                    index += readingLength;
                }
            }
            catch (Exception e)
            {
                Logger.Error(new DeserializationError<HeartRateReading>(bytes,
                    new BaseError($"Could not deserialize bytes at index {index}!", e)));
            }

            return readings.ToArray();
        }

        /// <summary>
        /// Everything after the header goes to the RR deserializer.
        /// </summary>
        private RRIntervalReading[] DeserializeRRIntervalReadings(byte[] bytes)
        {
            return BytesIncludeRRInterval ? RriDeserializer.DeserializeReadings(bytes.Skip(NbBytesBeforeRRIntervalBytes).ToArray()) : null;
        }

        #endregion
    }
}

using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;

namespace Bravevan.Droid.BikePowerMeter.Serialization {
    /// <summary>
    /// Receives data from each pedal and the rider position and provides outputs used to represent the rider's pedaling style
    /// </summary>
    internal static class PedalPositionDeserializer {
        /// <summary>
        /// Expects at least 7 bytes; byte 2 is the event count and byte 4 the cadence.
        /// </summary>
        public static PedalPosition Deserialize(byte[] data)
        {
            var dataPage = new PedalPosition {
                RawData = data,
                EventCount = data[2],
                Cadence = data[4],
                LeftPCO = DeserializePCO(data[6]),
                RightPCO = DeserializePCO(data[5]),
                RiderPosition = DeserializeRiderPositions(data)
            };

            return dataPage;
        }

        private static RiderPositions DeserializeRiderPositions(byte[] data)
        {
            // Only the top two bits of byte 3 select the position, so values 0 to 3 are the only
            // possible results.
            var bitMask = data[3] >> 6; // 11000000

            switch (bitMask)
            {
                case 0: return RiderPositions.SeatedOrNa;
                case 1: return RiderPositions.TransitionToSeated;
                case 2: return RiderPositions.Standing;
                case 3: return RiderPositions.TransitionToStanding;
            }

            // Never reached, since a two-bit value always matches a case; it only satisfies the
            // compiler.
            return RiderPositions.SeatedOrNa;
        }

        private static int? DeserializePCO(byte pcoValue)
        {
            // 0x80 marks an invalid or unavailable offset and becomes null; any other byte is
            // read as signed, -128 to 127.
            if (pcoValue == 0x80)   //75.5.x
            {
                return null;
            }

            return (sbyte)pcoValue;
        }
    }
}

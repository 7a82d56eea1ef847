/*
 * Maps each Electrodes value to the one-byte code that the EDA configure command sends, and
 * exposes that mapping as a ToByte extension.
 */
using System.Collections.Generic;

namespace Bravevan.HapticDevices.Entities.V3.EDA
{
    internal static class ElectrodesToByteConverter
    {
        private static readonly Dictionary<Electrodes, byte> ElectrodeBytes = new Dictionary<Electrodes, byte>
        {
            {Electrodes.Right, 0x01},
            {Electrodes.Top, 0x02},
            {Electrodes.Bottom, 0x03},
            {Electrodes.Left, 0x04}
        };

        /// <summary>
        /// Uses the dictionary indexer, so an Electrodes value missing from the table throws
        /// KeyNotFoundException.
        /// </summary>
        public static byte ElectrodeToByte(Electrodes electrode) => ElectrodeBytes[electrode];
    }

    internal static class ElectrodesExtensions
    {
        internal static byte ToByte(this Electrodes electrode) => ElectrodesToByteConverter.ElectrodeToByte(electrode);
    }
}

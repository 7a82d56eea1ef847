/*
 * Plays haptic icons by serializing each one into a single byte frame that is written to the
 * motors' Bluetooth characteristic. PlayHapticIcon scales every amplitude point into the motor's
 * driven range, and StopAllMotors plays a single zero point. Only FixedIntervalHapticIcon is
 * supported, and only its first motor's data is encoded.
 */
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Dtos;
using Bravevan.HapticDevices.Entities.Haptic;
using Bravevan.HapticIcons.Entities;
using SelbeVan.HapticIcons.Entities;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace Bravevan.HapticDevices.Entities.V3.Haptic
{
    public class HapticActuators : IHapticActuators
    {
        #region Constants

        public new const string CharacteristicUUID = "00001714-1212-EFDE-1123-785FEABCD123";

        #endregion

        #region Characteristics

        public new IBluetoothCharacteristic MotorsCharacteristic { get; }

        #endregion

        internal HapticActuators(V3MotorInfo[] motorsInfo, IBluetoothCharacteristic motorsCharacteristic) : base(motorsInfo)
        {
            MotorsCharacteristic = motorsCharacteristic;
        }

        public override Task PlayHapticIcon(HapticIcon hapticIcon, float lowAmplitudeOffset, float maxAmplitudeFactor) =>
            MotorsCharacteristic.Write(SerializeHapticIcon(hapticIcon, lowAmplitudeOffset, maxAmplitudeFactor));

        /// <summary>
        /// The one-element float array holds a single point of value 0, played at a 100 ms
        /// interval.
        /// </summary>
        public override Task StopAllMotors()
            => PlayHapticIcon(FixedIntervalHapticIcon.FromPoints(TimeSpan.FromMilliseconds(100), new float[1]));

        #region Parsing

        /// <summary>
        /// Frame layout: one byte for the amplitude count, then the interval in milliseconds as two
        /// big-endian bytes, then one byte per amplitude point.
        /// </summary>
        private static byte[] SerializeHapticIcon(HapticIcon icon, float lowAmplitudeOffset, float maxAmplitudeFactor)
        {
            if (icon is FixedIntervalHapticIcon fixedIntervalHapticIcon)
            {
                var motorData = fixedIntervalHapticIcon.MotorData[0];
                var amplitudes = new List<byte>();

                foreach (var amplitudePercentage in motorData.AmplitudePoints)
                {
                    // Points at or below zero are sent as 0 rather than Min, so silence stays
                    // distinct from the weakest driven level.
                    if (amplitudePercentage > 0)
                    {
                        // The point is first placed between the offset and the factor, then mapped
                        // into Min..Max. With offset 0, factor 1 and point 0.5, this gives 0.5 ×
                        // 119 + 8 = 67.5, which truncates to 67.
                        var posAmplitude =
                            amplitudePercentage * (maxAmplitudeFactor - lowAmplitudeOffset) + lowAmplitudeOffset;
                        var newPercentage = (posAmplitude * V3MotorInfo.Range + V3MotorInfo.Min);
                        var newAmplitude = (int) newPercentage;
                        var serializedByte = (byte) newAmplitude;

                        amplitudes.Add(serializedByte);
                    }
                    else
                    {
                        amplitudes.Add(0);
                    }
                }

                // The cast to ushort limits the interval to 65535 ms. On little-endian hosts the
                // bytes are reversed so the high byte goes first, so 100 ms becomes 0x00 0x64.
                var intervalBytes = BitConverter.GetBytes((ushort) motorData.Interval.TotalMilliseconds);
                if (BitConverter.IsLittleEndian)
                    intervalBytes = intervalBytes.Reverse().ToArray();

                var byteArray = new List<byte>();
                // The count is sent as one byte, so it carries up to 255 points.
                byteArray.Add((byte) amplitudes.Count);
                byteArray.AddRange(intervalBytes);
                byteArray.AddRange(amplitudes);
                
                return byteArray.ToArray();
            }

            throw new NotSupportedException();
        }

        #endregion
    }
}

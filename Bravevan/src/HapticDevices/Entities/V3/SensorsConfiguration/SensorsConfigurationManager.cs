/*
 * Builds the sensor and duty-cycle configuration commands, sends them through a
 * DeviceConfigurations instance, and converts sensor states to and from a two-byte form. Set and
 * the duty-cycle methods serialize their input with the static helpers and pass the bytes to
 * SendCommand. EnableDutyCycle validates first, so only durations of 1 to 255 minutes reach the
 * one-byte encoding. DisableDutyCycle skips validation and sends zeros directly. Deserialize
 * reverses SerializeSensorState by recovering the streaming set from the two masks.
 */
using System;
using System.Threading.Tasks;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.GardeVex.Entities;
using Bravevan.Extensions;
using Bravevan.Types;

namespace Bravevan.HapticDevices.Entities.V3.SensorsConfiguration
{
    public class SensorsConfigurationManager
    {
        /// <summary>
        /// Sends every command this class issues. It is supplied through the internal constructor.
        /// </summary>
        private readonly DeviceConfigurations ConfigurationsManager;

        internal SensorsConfigurationManager(DeviceConfigurations configurationsManager)
        {
            ConfigurationsManager = configurationsManager;
        }

        public async Task Set(SensorsState sensorsState)
        {
            // Two bytes: the active-sensor mask, then the saved-to-memory mask. Streaming is not
            // sent separately.
            var commandPayload = SerializeSensorState(sensorsState);
            // Completes when SendCommand completes, and no reply value is read back.
            await ConfigurationsManager.SendCommand(Commands.SetSensorsConfigs, commandPayload);
        }

        public async Task EnableDutyCycle(TimeSpan onCycleDuration, TimeSpan offCycleDuration)
        {
            // Validation runs before serialization because a one-byte value cannot hold more than
            // 255 minutes. On failure it throws before anything is sent.
            ValidateDutyCycleDurations(onCycleDuration, offCycleDuration);
            var commandPayload = SerializeDutyCycleDurations(onCycleDuration, offCycleDuration);
            await ConfigurationsManager.SendCommand(Commands.SetDutyCycleDurations, commandPayload);
        }

        public async Task DisableDutyCycle()
        {
            // 0/0 means disabled. EnableDutyCycle can never send this, because it requires at
            // least one minute each.
            var commandPayload = SerializeDutyCycleDurations(TimeSpan.Zero, TimeSpan.Zero);
            await ConfigurationsManager.SendCommand(Commands.SetDutyCycleDurations, commandPayload);
        }

        public static byte[] SerializeSensorState(SensorsState sensorsState)
        {
            return new[]
            {
                sensorsState.ActiveSensors.ToByte(),
                sensorsState.SavedToMemorySensors.ToByte()
            };
        }

        /// <summary>
        /// Each duration is sent as whole minutes in one byte. For example, 90 minutes on and 30
        /// off gives {90, 30}.
        /// </summary>
        public static byte[] SerializeDutyCycleDurations(TimeSpan onCycleDuration, TimeSpan offCycleDuration)
        {
            // The cast drops any fractional minute, so 90.5 minutes is sent as 90.
            return new[]
            {
                (byte) onCycleDuration.TotalMinutes,
                (byte) offCycleDuration.TotalMinutes,
            };
        }

        /// <summary>
        /// Expects at least two bytes, in the order SerializeSensorState writes them: byte 0 is the
        /// active mask and byte 1 is the saved mask.
        /// </summary>
        public static SensorsState Deserialize(byte[] bytes)
        {
            // Streaming is the active bits with the saved bits cleared. For example, active 0b0111
            // and saved 0b0010 give streaming 0b0101 and saved 0b0010.
            return new SensorsState(
                SensorsListConverter.SensorsListFromByte((byte) (bytes[0] & ~bytes[1])),
                SensorsListConverter.SensorsListFromByte(bytes[1]));
        }

        /// <summary>
        /// Throws BaseError at the first rule that fails. Because EnableDutyCycle calls this before
        /// SendCommand, no command is sent when it throws.
        /// </summary>
        private static void ValidateDutyCycleDurations(TimeSpan onCycleDuration, TimeSpan offCycleDuration)
        {
            // Durations below one minute are rejected, which keeps 0 reserved for
            // DisableDutyCycle.
            if (onCycleDuration < TimeSpan.FromMinutes(1) || offCycleDuration < TimeSpan.FromMinutes(1))
                throw new BaseError($"Invalid duty cycle {onCycleDuration}/{offCycleDuration}. " +
                                    $"Durations must be greater or equal to one minute.");
            // The upper bound is the largest value one byte holds, so 255 minutes passes and 256
            // is rejected.
            if (onCycleDuration.TotalMinutes > byte.MaxValue || offCycleDuration.TotalMinutes > byte.MaxValue)
                throw new BaseError($"Invalid duty cycle {onCycleDuration}/{offCycleDuration}. " +
                                    $"Durations must be at most {byte.MaxValue} minutes.");
            if (!(onCycleDuration.Seconds == 0 && offCycleDuration.Seconds == 0 &&
                  onCycleDuration.Milliseconds == 0) || offCycleDuration.Milliseconds != 0)
            {
                throw new BaseError($"Invalid duty cycle {onCycleDuration}/{offCycleDuration}. " +
                                    $"Cycle durations must be precise to the minute (seconds and milliseconds are invalid.");
            }
        }
    }
}

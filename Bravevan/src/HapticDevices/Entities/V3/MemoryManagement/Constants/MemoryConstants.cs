/*
 * Supplies sampling constants per sensor for a given wearable version, and decides which reading
 * types are recorded continuously and which are recorded in duty-cycled segments. Both choices
 * turn on whether the device configuration has a duty cycle. Session events appear in neither
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.GardeVex.Entities;
using Bravevan.Studies.Entities;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants
{
    public class MemoryConstants
    {
        /// <summary>
        /// Eight reading types. Both data-type lists are derived from this array by exclusion.
        /// </summary>
        static readonly Type[] AllDataTypes = 
        {
            typeof (EdaReading), 
            typeof (RawMotionReading),
            typeof (HeartRateReading),
            typeof (RRIntervalReading), 
            typeof (EnvironmentReading),
            typeof (WearableSessionEvent),
            typeof (BatteryRawDataReading),
            typeof (SkinTemperatureReading)
        };

        /// <summary>
        /// Builds a new list on each call, so callers may change it. Heart rate contributes two
        /// entries, one for heart-rate readings and one for RR intervals.
        /// </summary>
        public static List<ReadingConstants> Sensors(WearableVersion version)
        {
            var sensors = new List<ReadingConstants>
            {
                new ReadingConstants(WearableSensors.HeartRate, typeof(HeartRateReading),1f,3),
                new ReadingConstants(WearableSensors.HeartRate, typeof(RRIntervalReading),1f,2),
                new ReadingConstants(WearableSensors.SkinConductivity, typeof(EdaReading),4f,5),
                new ReadingConstants(WearableSensors.Environment, typeof(EnvironmentReading),0.1f,6),
                new ReadingConstants(WearableSensors.Battery, typeof(BatteryRawDataReading),0.5f,2),
            };

            // Hardware 6 uses four bytes per skin-temperature reading, and every other hardware
            // uses two, at the same 4 Hz.
            if (version.Hardware == 6)
            {
                sensors.Add(new ReadingConstants(WearableSensors.SkinTemperature, typeof(SkinTemperatureReading),4f,4));
            }
            else
            {
                sensors.Add(new ReadingConstants(WearableSensors.SkinTemperature, typeof(SkinTemperatureReading),4f,2));
            }

            // Firmware 13 and above samples motion at 8 Hz, which is 8 × 6 = 48 bytes/s. Older
            // firmware uses 5 Hz, which is 30 bytes/s.
            if (version.Firmware>=13)
            {
                sensors.Add(new ReadingConstants(WearableSensors.Motion, typeof(RawMotionReading),8f,6));
            }
            else
            {
                sensors.Add(new ReadingConstants(WearableSensors.Motion, typeof(RawMotionReading), 5f, 6));
            }
            
            return sensors;
        }

        public static Type[] GetContinuousDataTypes(BravevanDeviceConfigs deviceConfigs)
        {
            // With a duty cycle set, only battery data stays continuous and the other sensor types
            // move to segments.
            if (deviceConfigs.DutyCycle != null)
            {
                return new[] { typeof(BatteryRawDataReading)};
            }

            // Without a duty cycle, seven types are continuous and the segmented list below is
            // empty.
            return  AllDataTypes.Except(new[] { typeof(WearableSessionEvent) }).ToArray();
        }

        public static Type[] GetDutyCycledSegmentedDataTypes(BravevanDeviceConfigs deviceConfigs)
        {
            if (deviceConfigs.DutyCycle != null)
            {
                // Six types, which is all of them except battery data and session events.
                return AllDataTypes.Except(new[] { typeof(BatteryRawDataReading), typeof(WearableSessionEvent) }).ToArray();
            }

            return new Type[0];
        }
        
        /// <summary>
        /// Session events have no entry in Sensors, so their size is given here on its own.
        /// </summary>
        public static readonly int WearableSessionEvents_BytesPerReading = 5;
    }
}

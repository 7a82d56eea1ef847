/*
 * Maps each stored-reading type to a WearableDataManager that pairs a WearableDataTypes tag with a
 * decoder callback taking the raw bytes and the device configs. GetFor builds the full list of
 * eight managers for a firmware version, then picks out the one whose generic argument matches the
 * requested reading type. Most decoders are created once when their manager is built and reused by
 * every decode through the captured lambda, while the motion decoder is rebuilt on each decode
 * from the configs passed in. No state is kept between calls, so managers from separate GetFor
 * calls share nothing.
 */
using System.Collections.Generic;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.GardeVex.Entities;
using Bravevan.Util;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    /// <summary>
    /// Builds the stored-data manager for each reading type, pairing the WearableDataTypes tag with
    /// a byte decoder for that type.
    /// </summary>
    static class WearableDataManagerFactory
    {
        /// <summary>
        /// All eight managers are built on every call, so each call returns a new manager for the
        /// given version.
        /// </summary>
        public static WearableDataManager<DateType> GetFor<DateType>(WearableVersion version)
        {
            var managers = InitializeAllManagers(version);
            // Each reading type appears once in the list, so the first manager of type DateType is
            // the only one.
            return managers.FirstOf<WearableDataManager<DateType>>();
        }

        /// <summary>
        /// The list is typed object because the managers have different generic arguments, so
        /// GetFor finds one only by matching its runtime type. A new reading type needs a creator
        /// added here, or GetFor cannot find its manager.
        /// </summary>
        private static List<object> InitializeAllManagers(WearableVersion version)
        {
            return new List<object>
            {
                CreateHeartRateDataManager(version),
                CreateRRIntervalDataManager(version),
                CreateMotionDataManager(version),
                CreateSkinTempDataManager(version),
                CreateEdaDataManager(version),
                CreateEnvironmentDataManager(version),
                CreateBatteryDataManager(version),
                CreateEventsDataManager(version)
            };
        }

        static WearableDataManager<HeartRateReading> CreateHeartRateDataManager(WearableVersion version)
        {
            // The heart-rate decoder is built once from the version and a null second argument,
            // and every decode by this manager goes through that same instance.
            var deserializer = new HeartRateReadingDeserializer(version, null);
            return new WearableDataManager<HeartRateReading>(
                WearableDataTypes.HeartRateSensor,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }
        
        static WearableDataManager<WearableSessionEvent> CreateEventsDataManager(WearableVersion version)
        {
            // The session-event decoder takes no constructor arguments, so it does not vary with
            // the version given to this method.
            var deserializer = new WearableSessionEventDeserializer();
            return new WearableDataManager<WearableSessionEvent>(
                WearableDataTypes.SessionEvents,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }
        static WearableDataManager<RRIntervalReading> CreateRRIntervalDataManager(WearableVersion version)
        {
            // The RR-interval decoder is also built without the version. Its output is tagged
            // RRIntervalSensor, separate from the HeartRateSensor manager, though both describe
            // cardiac data.
            var deserializer = new RRIntervalReadingDeserializer();
            return new WearableDataManager<RRIntervalReading>(
                WearableDataTypes.RRIntervalSensor,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }

        static WearableDataManager<RawMotionReading> CreateMotionDataManager(WearableVersion version)
        {
            // The motion decoder is created inside the lambda on every decode because it needs the
            // accelerometer and gyroscope resolution from the configs given at decode time. The
            // other decoders ignore configs.
            return new WearableDataManager<RawMotionReading>(
                WearableDataTypes.MotionSensor,
                (bytes, configs) => new StoredMotionReadingDeserializer(
                    version,
                    configs.SensorsConfigs.AccelerometerResolution,
                    configs.SensorsConfigs.GyroscopeResolution
                ).DeserializeReadings(bytes)
            );
        }

        /// <summary>
        /// The skin-temperature decoder is built once with the version, so decoding for a given
        /// manager always follows that version's layout.
        /// </summary>
        static WearableDataManager<SkinTemperatureReading> CreateSkinTempDataManager(WearableVersion version)
        {
            var deserializer = new SkinTempReadingDeserializer(version);
            return new WearableDataManager<SkinTemperatureReading>(
                WearableDataTypes.SkinTemperatureSensor,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }

        /// <summary>
        /// Same pattern as skin temperature: the version is captured once at construction, and the
        /// bytes are the only input that varies per decode.
        /// </summary>
        static WearableDataManager<EdaReading> CreateEdaDataManager(WearableVersion version)
        {
            var deserializer = new EdaReadingDeserializer(version);
            return new WearableDataManager<EdaReading>(
                WearableDataTypes.EdaSensor,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }

        /// <summary>
        /// The environment decoder is built from the version alone, and the lambda passes it just
        /// the bytes of each decode.
        /// </summary>
        static WearableDataManager<EnvironmentReading> CreateEnvironmentDataManager(WearableVersion version)
        {
            var deserializer = new EnvironmentReadingDeserializer(version);
            return new WearableDataManager<EnvironmentReading>(
                WearableDataTypes.EnvironmentSensor,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }

        /// <summary>
        /// Battery entries use the BatteryData tag rather than a sensor tag, and decoding them
        /// yields BatteryRawDataReading values built by a decoder that also receives the version.
        /// </summary>
        static WearableDataManager<BatteryRawDataReading> CreateBatteryDataManager(WearableVersion version)
        {
            var deserializer = new BatteryRawDataReadingDeserializer(version);
            return new WearableDataManager<BatteryRawDataReading>(
                WearableDataTypes.BatteryData,
                (bytes, configs) => deserializer.DeserializeReadings(bytes)
            );
        }
    }
}

/*
 * Holds one mode for each sensor in AllSensors: streaming, saved to memory or turned off. The
 * modes are built from two lists that must not overlap. The constructor validates the lists first,
 * then fills the dictionary so every known sensor has an entry. Set can change a single mode
 * later, and all query methods and filtered properties read that same dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Bravevan.GardeVex.Entities;
using Bravevan.Types;

namespace Bravevan.HapticDevices.Entities.V3.SensorsConfiguration
{
    public class SensorsState
    {
        /// <summary>
        /// This is the fixed set of sensors that every instance holds a mode for.
        /// </summary>
        public static readonly WearableSensors[] AllSensors = {
            WearableSensors.Motion,
            WearableSensors.Battery,
            WearableSensors.HeartRate,
            WearableSensors.Environment,
            WearableSensors.SessionEvents,
            WearableSensors.SkinTemperature,
            WearableSensors.SkinConductivity,
        };

        /// <summary>
        /// These shared presets can still be changed through Set, so a change made on one of them
        /// is seen by every holder of that instance.
        /// </summary>
        public static readonly SensorsState AllTurnedOff = new SensorsState();
        public static readonly SensorsState AllStreaming = new SensorsState(AllSensors);
        public static readonly SensorsState AllSavedToMemory = new SensorsState(savedToMemory: AllSensors);

        private readonly Dictionary<WearableSensors, SensorMode> _sensorsStateDictionary =
            new Dictionary<WearableSensors, SensorMode>();

        /// <summary>
        /// A null list is treated as empty, so new SensorsState() turns every sensor off.
        /// </summary>
        public SensorsState(IEnumerable<WearableSensors> streaming = null,
            IEnumerable<WearableSensors> savedToMemory = null)
        {
            if (streaming == null) streaming = new WearableSensors[0];
            if (savedToMemory == null) savedToMemory = new WearableSensors[0];

            // Validation runs before any entry is written, so an overlapping pair throws without
            // building a partial state.
            ThrowIfSameSensorIsStreamingAndSavedToMemory(streaming, savedToMemory);
            InitializeAllSensors(streaming, savedToMemory);
        }

        public static SensorsState StreamOnly(params WearableSensors[] sensorsToStream)
        {
            return new SensorsState(sensorsToStream);
        }

        /// <summary>
        /// Adds or overwrites the entry. A sensor outside AllSensors can be added here, and it then
        /// appears in Sensors and in the filtered properties.
        /// </summary>
        public void Set(WearableSensors sensor, SensorMode mode)
        {
            _sensorsStateDictionary[sensor] = mode;
        }

        private void InitializeAllSensors(IEnumerable<WearableSensors> streaming,
            IEnumerable<WearableSensors> savedToMemory)
        {
            foreach (var sensor in AllSensors)
            {
                // Streaming takes precedence over saved to memory, and a sensor in neither list is
                // turned off. List entries that are not in AllSensors are ignored.
                _sensorsStateDictionary[sensor] = streaming.Contains(sensor)
                    ? SensorMode.Streaming
                    : savedToMemory.Contains(sensor)
                        ? SensorMode.SavedToMemory
                        : SensorMode.TurnedOff;
            }
        }

        private static void ThrowIfSameSensorIsStreamingAndSavedToMemory(IEnumerable<WearableSensors> streaming,
            IEnumerable<WearableSensors> savedToMemory)
        {
            // Only the first overlapping sensor is named. For example, Motion in both lists throws
            // with a message naming Motion.
            var doubles = streaming.Intersect(savedToMemory).ToArray();
            if (doubles.Length > 0)
                throw new BaseError($"Sensor '{doubles[0]}' cannot be both streaming and saved to memory.");
        }

        public bool IsTurnedOff(WearableSensors sensor)
        {
            // The dictionary indexer throws KeyNotFoundException for a sensor that has no entry.
            // That can only be a value outside AllSensors that was never passed to Set.
            return _sensorsStateDictionary[sensor] == SensorMode.TurnedOff;
        }

        public bool IsActive(WearableSensors sensor)
        {
            return !IsTurnedOff(sensor);
        }

        public bool IsStreaming(WearableSensors sensor)
        {
            return _sensorsStateDictionary[sensor] == SensorMode.Streaming;
        }

        public bool IsSavedToMemory(WearableSensors sensor)
        {
            return _sensorsStateDictionary[sensor] == SensorMode.SavedToMemory;
        }

        public IEnumerable<WearableSensors> Sensors => _sensorsStateDictionary.Keys;

        /// <summary>
        /// These filters are evaluated lazily on each enumeration, so they reflect Set calls made
        /// after the property was read.
        /// </summary>
        public IEnumerable<WearableSensors> ActiveSensors => _sensorsStateDictionary.Keys.Where(IsActive);
        public IEnumerable<WearableSensors> TurnedOffSensors => _sensorsStateDictionary.Keys.Where(IsTurnedOff);
        public IEnumerable<WearableSensors> StreamingSensors => _sensorsStateDictionary.Keys.Where(IsStreaming);
        public IEnumerable<WearableSensors> SavedToMemorySensors => _sensorsStateDictionary.Keys.Where(IsSavedToMemory);
    }
}

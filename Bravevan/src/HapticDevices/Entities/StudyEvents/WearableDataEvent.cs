using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{    
    /// <summary>
    /// Abstract class representing wearable events.
    /// </summary>
    public abstract class WearableDataEvent : StudyEvent, IConvertTo<WearableDataEventDto>
    {
        /// <summary>
        /// Unique identifier for the device. 
        /// </summary>
        public int? DeviceId { get; set; }
        /// <summary>
        /// Nullable, so both stay null unless the creator sets them.
        /// </summary>
        public int? HardwareVersion { get; set; }
        public int? FirmwareVersion { get; set; }

        /// <summary>
        /// Protected, so only subclasses construct it. Each shown subclass passes a fixed version
        /// number.
        /// </summary>
        protected WearableDataEvent(int version) : base(version)
        {
            // no-op
        }

        /// <summary>
        /// Abstract, so every subclass must supply its own WearableDataEventDto conversion.
        /// </summary>
        public abstract void ConvertTo(out WearableDataEventDto dto);
    }
}

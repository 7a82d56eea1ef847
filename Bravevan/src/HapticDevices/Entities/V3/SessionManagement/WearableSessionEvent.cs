/*
 * Represents a session event read from device memory as an event type and a time, and decodes
 * fixed-length records into it. The deserializer reads the type byte and a 4-byte UTC timestamp,
 * then converts the time to local before storing it. The entity converts itself to its DTO through
 * PopulateDtoWithEntity.
 */
using System;
using System.Linq;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Dtos.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.MemoryManagement.Constants;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.SessionManagement
{
    public class WearableSessionEvent : BaseEntity, IConvertTo<WearableSessionEventDto>
    {
        /// <summary>
        /// Holds local time, because the deserializer converts the decoded UTC value with
        /// ToLocalTime.
        /// </summary>
        public DateTime EventTime { get; set; }
        public EventTypes EventType { get; set; }
        
        public void ConvertTo(out WearableSessionEventDto dto)
        {
            dto = new WearableSessionEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override string ToString() => $"[WearableSessionEvent({EventTime} | {EventType})]";
    }
    
    /// <summary>
    /// Each record is one event-type byte followed by a 4-byte UTC timestamp.
    /// </summary>
    class WearableSessionEventDeserializer : StaticLengthBytesDeserializer<WearableSessionEvent>
    {
        public override int NbBytesPerReading { get; } = MemoryConstants.WearableSessionEvents_BytesPerReading;

        public override WearableSessionEvent DeserializeOne(byte[] bytes)
        {
            // Bytes 1 to 4 are the timestamp. Byte 0 is read separately below as the event type.
            var utcTime = TimestampSerializer.DeserializeTimestamp(bytes.Skip(1).Take(4).ToArray());
            
            var wearableSessionEvent = new WearableSessionEvent
            {
                EventType = bytes.First().ToEventType(),
                EventTime = utcTime.ToLocalTime(),
            };
            return wearableSessionEvent;
        }
    }
}

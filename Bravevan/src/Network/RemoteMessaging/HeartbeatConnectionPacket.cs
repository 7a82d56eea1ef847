/*
 * Heartbeat packet entity and its DTO, converting in both directions. DtoConverter maps the
 * generic fields first. The interval (TimeSpan versus whole milliseconds) and the message list
 * (List versus array) are then mapped by hand, so for those fields the hand mapping has the last
 * word.
 */
namespace Bravevan.Network.RemoteMessaging
{
    using global::System;
    using global::System.Collections.Generic;
    using Bravevan.Serialization.Entities;
    using Bravevan.Serialization.Dtos;
    using Bravevan.TypeConversion;

    internal class HeartbeatConnectionPacket : BaseEntity, IConvertTo<HeartbeatConnectionPacketDto>
    {
        public int? ConnectionId;
        public TimeSpan? HeartbeatInterval;
        public List<string> OutgoingMessages;
        
        public void ConvertTo(out HeartbeatConnectionPacketDto dto)
        {
            dto = new HeartbeatConnectionPacketDto();
            dto.PopulateDtoWithEntity(this);
        }
    }

    internal class HeartbeatConnectionPacketDto : BaseDto, IConvertTo<HeartbeatConnectionPacket>
    {
        public int? connectionId;
        public int? heartbeatIntervalMs;
        public string[] outgoingMessages;
        
        public void PopulateDtoWithEntity(HeartbeatConnectionPacket entity)
        {
            DtoConverter.PopulateDtoWithEntity(this, entity);

            // Set only when present, so a null interval keeps whatever DtoConverter left; the
            // fraction is dropped, so 1500.7 ms becomes 1500.
            if (entity.HeartbeatInterval.HasValue)
                this.heartbeatIntervalMs = (int)entity.HeartbeatInterval?.TotalMilliseconds;
            
            this.outgoingMessages = entity.OutgoingMessages?.ToArray();
        }
        
        public void PopulateEntityWithDto(HeartbeatConnectionPacket entity)
        {
            DtoConverter.PopulateEntityWithDto(this, entity);

            // Absent DTO fields keep the entity's existing values instead of overwriting them.
            if (heartbeatIntervalMs.HasValue)
                entity.HeartbeatInterval = TimeSpan.FromMilliseconds(heartbeatIntervalMs.Value);
            
            // Copies into a new list so the entity does not share the DTO's array.
            if (outgoingMessages != null)
                entity.OutgoingMessages = new List<string>(outgoingMessages);
        }
        
        public void ConvertTo(out HeartbeatConnectionPacket entity)
        {
            entity = new HeartbeatConnectionPacket();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Abstract sensor device entity with a nullable id; each subclass must supply its own conversion
 * to a SensorDeviceDto.
 */
using Bravevan.Serialization.Entities;
using Bravevan.SensorDevices.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.SensorDevices.Entities
{
    public abstract class SensorDevice : BaseEntity, IConvertTo<SensorDeviceDto>
    {
        public int? Id { get; set; }

        public abstract void ConvertTo(out SensorDeviceDto dto);
    }
}

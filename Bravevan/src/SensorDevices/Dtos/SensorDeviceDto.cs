/*
 * Abstract DTO base for sensor devices, tied to the SensorDevice entity and carrying a nullable
 * integer id.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.SensorDevices.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.SensorDevices.Dtos
{
    public abstract class SensorDeviceDto : ParentEntityDto<SensorDevice>
    {
        public int? id;
    }
}

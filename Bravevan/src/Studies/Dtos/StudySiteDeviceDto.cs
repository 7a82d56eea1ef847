/*
 * Device registered to a study site, with its type as a DeviceTypes enum and a device id.
 * Conversion creates and populates a new entity.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;


namespace Bravevan.Studies.Dtos
{
    public class StudySiteDeviceDto : EntityDto<StudySiteDevice>
    {
        public DeviceTypes deviceType;
        public string deviceId;

        public override void ConvertTo(out StudySiteDevice entity)
        {
            entity = new StudySiteDevice();
            this.PopulateEntityWithDto(entity);
        }
    }
}

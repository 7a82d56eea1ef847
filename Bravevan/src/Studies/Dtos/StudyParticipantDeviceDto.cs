/*
 * Device assigned to a participant, with its type held directly as a DeviceTypes enum. Conversion
 * creates a new entity and populates it.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;


namespace Bravevan.Studies.Dtos
{
    public class StudyParticipantDeviceDto : EntityDto<StudyParticipantDevice>
    {
        public DeviceTypes deviceType;
        public string deviceId;

        public override void ConvertTo(out StudyParticipantDevice entity)
        {
            entity = new StudyParticipantDevice();
            this.PopulateEntityWithDto(entity);
        }
    }
}

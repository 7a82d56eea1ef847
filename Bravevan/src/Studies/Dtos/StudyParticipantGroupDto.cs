/*
 * Participant group with a string id, a name and an optional study id. Conversion creates a new
 * StudyParticipantGroup and populates it with no extra mapping.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using System;


namespace Bravevan.Studies.Dtos
{
    public class StudyParticipantGroupDto : EntityDto<StudyParticipantGroup>
    {
        public string id;
        public string name;
        public Nullable<int> studyId;

        public override void ConvertTo(out StudyParticipantGroup entity)
        {
            entity = new StudyParticipantGroup();
            this.PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Researcher attached to a study, with an integer id, a user id and a display name. Conversion
 * only creates and populates a new entity.
 */
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;


namespace Bravevan.Studies.Dtos
{
    public class StudyResearcherDto : EntityDto<StudyResearcher>
    {
        public int id; 
		public string userId;
		public string displayName;

        public override void ConvertTo(out StudyResearcher entity)
        {
            entity = new StudyResearcher();
            this.PopulateEntityWithDto(entity);
        }
    }
}

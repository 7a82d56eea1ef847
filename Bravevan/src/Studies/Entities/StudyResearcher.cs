/*
 * A researcher in a study, linking a numeric id to a user id and display name; conversion fills a
 * new StudyResearcherDto from this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities
{
	public class StudyResearcher : BaseEntity, IConvertTo<StudyResearcherDto>
	{
		public int Id { set; get; }
		public string UserId { set; get; }
		public string DisplayName { set; get; }

		public void ConvertTo(out StudyResearcherDto dto)
		{
			dto = new StudyResearcherDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

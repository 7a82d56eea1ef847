/*
 * Links one questionnaire to one activity at a position, by id only; Id is nullable while the two
 * linked ids are plain ints.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public class QuestionnaireActivityAssociation : BaseEntity, IConvertTo<QuestionnaireActivityAssociationDto>
	{
		public int? Id { get; set; }
		public int ActivityId { get; set; }
		public int QuestionnaireId { get; set; }
		public int Order { get; set; }

		public void ConvertTo(out QuestionnaireActivityAssociationDto dto)
		{
			dto = new QuestionnaireActivityAssociationDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

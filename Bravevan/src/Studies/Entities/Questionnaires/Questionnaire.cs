/*
 * A named questionnaire within a study, holding its questions and its links to activities.
 * Questions may hold any Question subtype, such as VoiceQuestion.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DynamicResources;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public class Questionnaire : BaseEntity, IConvertTo<QuestionnaireDto>
	{
		public int? Id { get; set; }
		public int StudyId { get; set; }
		public string Name { get; set; }
		public Question[] Questions { get; set; }
		/// <summary>
		/// Each association ties this questionnaire to one activity at a given order.
		/// </summary>
		public QuestionnaireActivityAssociation[] ActivityAssociations { set; get; }

		public void ConvertTo(out QuestionnaireDto dto)
		{
			dto = new QuestionnaireDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

/*
 * Abstract base for questionnaire questions, with an optional id, owning questionnaire and
 * position; each question type must supply its own conversion to QuestionDto.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.TypeConversion;
using Bravevan.Util.DynamicResources;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public abstract class Question : BaseEntity, IConvertTo<QuestionDto>
	{
		public int? Id { set; get; }
		public int QuestionnaireId { get; set; }
		public int Order { get; set; }

		public abstract void ConvertTo(out QuestionDto dto);
	}
}

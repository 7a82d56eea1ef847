/*
 * Abstract base for questionnaire answers, linked to a question by a nullable id; each answer type
 * supplies its own conversion to AnswerDto.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.TypeConversion;
using Bravevan.Util.DynamicResources;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public abstract class Answer : BaseEntity, IConvertTo<AnswerDto>
	{
		public int? QuestionId { get; set; }

		public abstract void ConvertTo(out AnswerDto dto);
	}
}

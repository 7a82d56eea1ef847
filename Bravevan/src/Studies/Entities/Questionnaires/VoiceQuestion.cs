/*
 * A question with title, verbatim and instructions text; the QuestionDto override routes through
 * Convert, so callers using the Question base type still receive a VoiceQuestionDto.
 */
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public class VoiceQuestion : Question, IConvertTo<VoiceQuestionDto>
	{
		public string Title { set; get; }
		public string Verbatim { get; set; }
		public string Instructions { get; set; }

		public void ConvertTo(out VoiceQuestionDto dto)
		{
			dto = new VoiceQuestionDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override void ConvertTo(out QuestionDto dto)
		{
			dto = this.Convert<VoiceQuestionDto>();
		}
	}
}

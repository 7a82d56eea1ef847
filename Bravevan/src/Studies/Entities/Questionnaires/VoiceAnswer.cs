/*
 * An answer made of a voice recording; the AnswerDto override routes through Convert, so callers
 * using the Answer base type still receive a VoiceAnswerDto.
 */
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public class VoiceAnswer : Answer, IConvertTo<VoiceAnswerDto>
	{
		public VoiceRecording VoiceRecording { get; set; }
		
        public void ConvertTo(out VoiceAnswerDto dto)
        {
            dto = new VoiceAnswerDto();
            dto.PopulateDtoWithEntity(this);
        }

		public override void ConvertTo(out AnswerDto dto)
		{
			dto = this.Convert<VoiceAnswerDto>();
		}
	}
}

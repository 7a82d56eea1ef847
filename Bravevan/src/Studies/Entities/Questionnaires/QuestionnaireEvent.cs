/*
 * A study event reporting a questionnaire together with the answers given. All three ConvertTo
 * overloads produce a QuestionnaireEventDto; the StudyEventDto and BaseEventDto overrides route
 * through Convert, so code holding a base type still gets the subtype DTO.
 */
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.Questionnaires
{
	public class QuestionnaireEvent : StudyEvent, IConvertTo<QuestionnaireEventDto>
	{
		public Questionnaire Questionnaire { set; get; }
		public Answer[] Answers { set; get; }
		
		/// <summary>
		/// Passes version 0 to StudyEvent.
		/// </summary>
		public QuestionnaireEvent() : base(0){}
		
        public void ConvertTo(out QuestionnaireEventDto dto)
        {
            dto = new QuestionnaireEventDto();
            dto.PopulateDtoWithEntity(this);
        }

		public override void ConvertTo(out StudyEventDto dto)
		{
			dto = this.Convert<QuestionnaireEventDto>();
		}

		public override void ConvertTo(out Bravevan.PublishSubscribe.Dtos.BaseEventDto dto)
		{
			dto = this.Convert<QuestionnaireEventDto>();
		}
	}
}

/*
 * DTO for questionnaire study events that carries the questionnaire and its answers as nested
 * DTOs. It extends the base event mapping in both directions. After the base populate step, it
 * converts the questionnaire and each answer when the event is a QuestionnaireEvent. The typed
 * ConvertTo creates a QuestionnaireEvent and fills it, and the StudyEvent and BaseEvent overloads
 * ask Convert for that same type.
 */
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Linq;

namespace Bravevan.Studies.Dtos.Questionnaires
{
    public class QuestionnaireEventDto : StudyEventDto, IConvertTo<QuestionnaireEvent>
    {
        public override string type { get; set; } = "QuestionnaireEventDto";

        public override string name { get; set; } = "QuestionnaireEvent";

        /// <summary>
        /// The DTO of the <see cref="QuestionnaireEvent.Questionnaire"/> property.
        /// </summary>
        public QuestionnaireDto questionnaire;
        /// <summary>
        /// The DTOs of the <see cref="QuestionnaireEvent.Answers"/> property.
        /// </summary>
        public AnswerDto[] answers;

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);

            // The type check lets a plain base event pass with only the base fields mapped; a null
            // questionnaire or null answers stay null instead of throwing.
            if(entity is QuestionnaireEvent questionnaireEvent)
            {
                questionnaireEvent.Questionnaire = questionnaire?.Convert<Questionnaire>();
                questionnaireEvent.Answers = answers?.Convert<Answer>().ToArray();
            }
        }

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);

            if(entity is QuestionnaireEvent questionnaireEvent)
            {
                this.questionnaire = questionnaireEvent.Questionnaire?.Convert<QuestionnaireDto>();
                this.answers = questionnaireEvent.Answers?.Convert<AnswerDto>().ToArray();
            }
        }

        public void ConvertTo(out QuestionnaireEvent entity)
        {
            entity = new QuestionnaireEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            // Base-typed callers asking for a StudyEvent still receive a QuestionnaireEvent,
            // because this converts to the subclass.
            entity = this.Convert<QuestionnaireEvent>();
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<QuestionnaireEvent>();
        }
    }
}

using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.TypeConversion;
using System.Linq;

namespace Bravevan.Studies.Dtos.Questionnaires
{
    /// <summary>
    /// A serializable representation of a <see cref="Questionnaire"/>.
    /// </summary>
    public class QuestionnaireDto : EntityDto<Questionnaire>
    {
        /// <summary>
        /// The questionnaire id.
        /// </summary>
        public int? id;

        /// <summary>
        /// The id of the study this questionnaire belongs to.
        /// </summary>
        public int studyId;

        /// <summary>
        /// The questionnaire name.
        /// </summary>
        public string name;

        /// <summary>
        /// The questions within this questionnaire.
        /// </summary>
        public QuestionDto[] questions;

        /// <summary>
        /// The DTOs of the questionnaire's activity associations.
        /// </summary>
        public QuestionnaireActivityAssociationDto[] activityAssociations;

        public override void PopulateDtoWithEntity(Questionnaire entity)
        {
            base.PopulateDtoWithEntity(entity);

            // Only the nested collections are converted here; the other fields are left to the
            // base class. These collections get no null check, unlike the optional parts of
            // QuestionnaireEventDto.
            this.questions = entity.Questions.Convert<QuestionDto>().ToArray();
            this.activityAssociations = entity.ActivityAssociations.Convert<QuestionnaireActivityAssociationDto>().ToArray();
        }

        protected override void PopulateEntityWithDto(Questionnaire entity)
        {
            base.PopulateEntityWithDto(entity);

            entity.Questions = questions.Convert<Question>().ToArray();
            entity.ActivityAssociations = activityAssociations.Convert<QuestionnaireActivityAssociation>().ToArray();
        }

        /// <summary>
        /// Converts the passed in DTO to a new <see cref="Questionnaire"/> entity.
        /// </summary>
        public override void ConvertTo(out Questionnaire entity)
        {
            // Always builds a fresh Questionnaire and fills it from this DTO. No existing instance
            // is reused.
            entity = new Questionnaire();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Links a questionnaire to an activity with an order value. Converting to the entity only creates
 * a new QuestionnaireActivityAssociation and runs PopulateEntityWithDto on it.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities.Questionnaires;


namespace Bravevan.Studies.Dtos.Questionnaires
{
    public class QuestionnaireActivityAssociationDto : EntityDto<QuestionnaireActivityAssociation>
    {
        public int? id;
        public int activityId;
        public int questionnaireId;
        public int order;

        public override void ConvertTo(out QuestionnaireActivityAssociation entity)
        {
            entity = new QuestionnaireActivityAssociation();
            PopulateEntityWithDto(entity);
        }
    }
}

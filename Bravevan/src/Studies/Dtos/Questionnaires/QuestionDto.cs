/*
 * Abstract question DTO base holding a nullable id, the owning questionnaire's id and an order,
 * with no hand-written conversion.
 */
using Bravevan.Common.Dtos;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities.Questionnaires;


namespace Bravevan.Studies.Dtos.Questionnaires
{
    public abstract class QuestionDto : ParentEntityDto<Question>
    {
        public int? id;
        public int questionnaireId;
        public int order;
    }
}

/*
 * Abstract answer DTO base that adds only a nullable questionId to ParentEntityDto over Answer.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities.Questionnaires;


namespace Bravevan.Studies.Dtos.Questionnaires
{
    public abstract class AnswerDto: ParentEntityDto<Answer>
    {
        public int? questionId;
    }
}

/*
 * Shares one questionnaire and its answers through the injector, without change notifications.
 */
using Bravevan.Studies.Entities.Questionnaires;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.States
{
    [Singleton]
    public class QuestionnaireState
    {
        public Questionnaire Questionnaire { get; set; }
        public Answer[] Answers { get; set; }
    }
}

/*
 * Stores the chosen questionnaire in the shared questionnaire state and fetches a study's
 * questionnaire events from the study event service.
 */
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Services.Parameters;
using DraviRa.States;
using static Bravevan.DependencyInjection.Injector;

namespace DraviRa.Managers.Questionnaires {
	[Singleton]
	public class QuestionnairesManager {
		Bravevan.Studies.Services.StudyEventService StudyEventService => Get<Bravevan.Studies.Services.StudyEventService>();

		QuestionnaireState QuestionnaireState => Get<QuestionnaireState>();

		public void SetupNewQuestionnaire(Questionnaire questionnaire) {
			QuestionnaireState.Questionnaire = questionnaire;
			// The answer array gets one slot per question, so answers can be stored by question
			// index; a three-question questionnaire gets three slots.
			QuestionnaireState.Answers = new Answer[questionnaire.Questions.Length];
		}

		public async Task<QuestionnaireEvent[]> GetQuestionnaireEventsFromServer(int studyId) {
			var _events = await StudyEventService.Search(new SearchStudyEventsParams {
				StudyId = studyId,
				EventNames = new[] { nameof(QuestionnaireEvent) }
			});

			// The search filters on the QuestionnaireEvent name, and Cast assumes every returned
			// event is that type; any other type would throw while building the array.
			return _events.Cast<QuestionnaireEvent>().ToArray();
		}
	}
}

/*
 * Logs users into the app as researchers or participants, chooses the current study and keeps
 * study-wide data in StudyState. A login loads the profile for the user, rejects users with no
 * profile, records the user type, then downloads studies. The user type later decides how
 * RefreshStudyState reloads them. SetCurrentStudy is the one point that changes the current study:
 * it stores the study's id in Preferences and awaits a full sync pass. For researchers, that
 * stored id lets the next login reopen the same study.
 */
using System.Linq;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Logging;
using Bravevan.Serialization;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Services;
using Bravevan.Studies.Services.Parameters;
using Bravevan.Types;
using Bravevan.Users.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.Studies
{
    [Singleton(ActivationTypes.Automatic)]
    public class StudyManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Preferences key holding the current study id as a decimal string; SetCurrentStudy writes
        /// it and sets it to null when clearing.
        /// </summary>
        private const string CurrentStudyIdStorageKey = "CurrentStudyId";

        private StudyState StudyState => Injector.Get<StudyState>();

        private UserManager UserManager => Injector.Get<UserManager>();
        private StudyService StudyService => Injector.Get<StudyService>();
        private StudyActivityService StudyActivityService => Injector.Get<StudyActivityService>();
        private QuestionnaireService QuestionnaireService => Injector.Get<QuestionnaireService>();
        private StudyResearcherService StudyResearcherService => Injector.Get<StudyResearcherService>();
        private StudyParticipantService StudyParticipantService => Injector.Get<StudyParticipantService>();
        private StudyDataSynchronizationManager StudyDataSynchronizationManager => Injector.Get<StudyDataSynchronizationManager>();

        /// <summary>
        /// The profile check runs before any state changes, so a user with no researcher record
        /// leaves the user type and StudyState untouched.
        /// </summary>
        public async Task LoginResearcherIntoApp(User researcherUser, Shell appShell)
        {
            var researcher = await LoadResearcherAssociatedToUser(researcherUser);

            ThrowIfResearcherProfileNotFound(researcher);

            UserManager.SetUserType("researcher");

            await SetLoggedInResearcher(researcher);

            // The single-study case is checked first, so a saved id for another study is ignored.
            // For example, with one study it always opens. With three studies and a saved id
            // matching one of them, that one opens. Otherwise the study list is shown.
            if (LoggedInResearcherHasOnlyOneStudy())
            {
                await SetCurrentStudyToResearchersOnlyStudy(appShell);
            }
            else if (ResearcherHadPreviouslySelectedStudy())
            {
                await SetCurrentStudyToPreviouslySelectedStudy(appShell);
            }
            else
            {
                await appShell.GoToAsync("//StudyListPage");
            }
        }

        /// <summary>
        /// SetLoggedInParticipant downloads the group's study and makes it current, running a sync
        /// pass, before the home page is shown.
        /// </summary>
        public async Task LoginParticipantIntoApp(User participantUser, Shell appShell)
        {
            var participant = await LoadParticipantAssociatedToUser(participantUser);

            ThrowIfParticipantProfileNotFound(participant);

            UserManager.SetUserType("participant");

            await SetLoggedInParticipant(participant);

            await appShell.GoToAsync("//ParticipantHomePage");
        }

        /// <summary>
        /// A null study clears both StudyState and the stored id, and no sync runs. Otherwise an Id
        /// of 42 is stored as "42" and the sync pass is awaited before this returns.
        /// </summary>
        public async Task SetCurrentStudy(Bravevan.Studies.Entities.Study study)
        {
            if (study == null)
            {
                StudyState.ClearCurrentStudy();
                Preferences.Set(CurrentStudyIdStorageKey, null);
            }
            else
            {
                StudyState.CurrentStudy = study;
                Preferences.Set(CurrentStudyIdStorageKey, $"{study.Id}");

                await StudyDataSynchronizationManager.SynchronizeStudyData();
            }
        }

        /// <summary>
        /// The user type string selects which download runs; any other value skips downloading.
        /// CurrentStudy must be set afterwards, because its Id drives both searches below.
        /// </summary>
        public async Task RefreshStudyState()
        {
            if (UserManager.UserType == "researcher")
                await DownloadResearcherStudies();
            else if (UserManager.UserType == "participant")
                await DownloadParticipantStudy();

            var activities = await StudyActivityService.Search(new SearchStudyActivityParams
            {
                StudyId = StudyState.CurrentStudy.Id,
            });

            foreach (var activity in activities)
            {
                Logger.Debug(Serializer.ToJson(activity) ?? "");
            }

            // Sorted ascending, so activities with DisplayOrder 3, 1, 2 are stored as 1, 2, 3.
            StudyState.StudyActivities = activities.OrderBy(a => a.DisplayOrder).ToArray();

            var questionnaires = await QuestionnaireService.Search(new SearchQuestionnairesParams
            {
                StudyId = StudyState.CurrentStudy.Id
            });

            foreach (var questionnaire in questionnaires)
            {
                // Each questionnaire's questions are reordered in place by Order before the whole
                // array is published to StudyState.
                questionnaire.Questions = questionnaire.Questions.OrderBy(q => q.Order).ToArray();
            }

            StudyState.StudyQuestionnaires = questionnaires;
        }

        private async Task SetLoggedInResearcher(StudyResearcher researcher)
        {
            // Assigned first because DownloadResearcherStudies reads LoggedInResearcher.Id.
            StudyState.LoggedInResearcher = researcher;

            await DownloadResearcherStudies();
        }

        private async Task SetLoggedInParticipant(StudyParticipant participant)
        {
            // Assigned first because DownloadParticipantStudy reads the participant's group
            // StudyId.
            StudyState.LoggedInParticipant = participant;

            await DownloadParticipantStudy();
        }

        public async Task DownloadResearcherStudies()
        {
            StudyState.LoggedInResearcherStudies = await StudyService.Search(new SearchStudiesParams
            {
                WithGroupsAndSites = true,
                ResearcherId = StudyState.LoggedInResearcher.Id
            });
        }

        public async Task DownloadParticipantStudy()
        {
            // StudyId is nullable, and .Value throws InvalidOperationException when the
            // participant's group has no study id.
            var study = await StudyService.Get(new FindStudyParams
            {
                Id = StudyState.LoggedInParticipant.Group.StudyId.Value,
                LoadGroupsAndSites = true
            });

            await SetCurrentStudy(study);
        }

        private async Task<StudyResearcher> LoadResearcherAssociatedToUser(User researcherUser)
        {
            return await StudyResearcherService.GetByUserId(new GetResearcherParams
            {
                UserId = researcherUser.Id
            });
        }

        private async Task<StudyParticipant> LoadParticipantAssociatedToUser(User participantUser)
        {
            return await StudyParticipantService.Get(new GetParticipantParams
            {
                UserId = participantUser.Id
            });
        }

        private bool LoggedInResearcherHasOnlyOneStudy()
        {
            // Zero studies and several studies both give false here.
            return StudyState.LoggedInResearcherStudies.Length == 1;
        }

        private async Task SetCurrentStudyToResearchersOnlyStudy(Shell appShell)
        {
            var study = StudyState.LoggedInResearcherStudies[0];
            await SetCurrentStudy(study);
            await appShell.GoToAsync($"//StudyDetailsPage?studyId={study.Id}");
        }

        private async Task SetCurrentStudyToPreviouslySelectedStudy(Shell appShell)
        {
            // Parse and First throw if the saved id is missing, not numeric or not among the
            // studies, so this is reached only after ResearcherHadPreviouslySelectedStudy returns
            // true.
            var lastStudyIdString = Preferences.Get(CurrentStudyIdStorageKey, null);
            var lastStudyId = int.Parse(lastStudyIdString);
            var lastStudy = StudyState.LoggedInResearcherStudies.First(s => s.Id == lastStudyId);

            await SetCurrentStudy(lastStudy);
            await appShell.GoToAsync($"//StudyDetailsPage?studyId={lastStudy.Id}");
        }

        private bool ResearcherHadPreviouslySelectedStudy()
        {
            var lastStudyIdString = Preferences.Get(CurrentStudyIdStorageKey, null);
            // The checks short-circuit in order. For example, "42" with studies 7 and 42 gives
            // true, while "abc" fails parsing and "42" with studies 7 and 9 fails the lookup.
            return lastStudyIdString != null
                   && int.TryParse(lastStudyIdString, out var lastStudyId)
                   && StudyState.LoggedInResearcherStudies.Any(s => s.Id == lastStudyId);
        }

        private static void ThrowIfResearcherProfileNotFound(StudyResearcher researcher)
        {
            if (researcher == null)
                throw new UiError(
                    "You are not an authorized study researcher. Please contact NORTHWIND LABS to access the app.");
        }

        private static void ThrowIfParticipantProfileNotFound(StudyParticipant participant)
        {
            if (participant == null)
                throw new UiError(
                    "You do not have a participant record.");
        }
    }
}

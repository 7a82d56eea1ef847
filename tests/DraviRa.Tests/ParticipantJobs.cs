/*
 * Drives the participant's paths through the running app: logging in with a code the server
 * issued, a rejected code, the home page's questionnaire list, and recording voice answers through
 * a questionnaire until the server holds the event and each recording's file. Each test restarts
 * the app first, so it begins either at the login page or with a fresh participant session. Reads
 * of the server store take a lock on it, as AppStart does when adding codes.
 */
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using DraviRa.States;
using DraviRa.Views.Login.ParticipantLogin;
using DraviRa.Views.Participants.HomePage;
using DraviRa.Views.Questionnaires;
using DraviRa.Views.Questionnaires.QuestionViews;
using StudyServer;
using Xamarin.Forms;
using Xunit;

namespace DraviRa.Tests
{
    [Collection(nameof(AppStart))]
    public class ParticipantJobs
    {
        private readonly AppStart Start;

        public ParticipantJobs(AppStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task AParticipantLogsInWithTheCodeAResearcherGave()
        {
            await Start.Restart();
            var code = Start.NewLoginCode("participant-1");

            var login = Assert.IsType<ParticipantLoginPageViewModel>(AppStart.ShownPage.BindingContext);
            // Generated codes are lowercase hex, so entering it upper-case passes only if login
            // ignores case.
            login.ParticipantCode = code.ToUpper();
            await AppStart.Tap(login.LoginCommand);

            Assert.IsType<ParticipantHomePage>(AppStart.ShownPage);
            // The stored code is found by its hash and must have turned to used after one login.
            lock (Start.Server.Store)
                Assert.Equal("used", Store.Str(Start.Server.Store.LoginCodes.Single(c => Store.Str(c["loginCodeHash"]) == Store.Hash(code))["state"]));
        }

        [Fact]
        public async Task AWrongCodeIsShownAsAnError()
        {
            await Start.Restart();

            var login = (ParticipantLoginPageViewModel)AppStart.ShownPage.BindingContext;
            // Letters outside the hex digits a generated code uses, so it can't match any stored
            // code.
            login.ParticipantCode = "zzzzzz";
            await AppStart.Tap(login.LoginCommand);

            Assert.IsType<ParticipantLoginPage>(AppStart.ShownPage);
            // Exactly one UI error, owned by the login view model whose command ran.
            Assert.Same(login, Assert.Single(Injector.Get<UiState>().UiErrors).Owner);
        }

        [Fact]
        public async Task TheHomePageShowsTheQuestionnairesOfTheOngoingActivityInTheAppLanguage()
        {
            await Start.StartAsParticipant();

            var home = Assert.IsType<ParticipantHomePageViewModel>(AppStart.ShownPage.BindingContext);
            Assert.Equal("Interview", home.StudyActivity.Name);
            Assert.Equal(new[] { "Daily check-in (EN)" }, home.Questionnaires.Select(questionnaire => questionnaire.Name));
        }

        [Fact]
        public async Task VoiceAnswersAreRecordedAndUploadedWithTheQuestionnaire()
        {
            await Start.StartAsParticipant();
            var home = (ParticipantHomePageViewModel)AppStart.ShownPage.BindingContext;
            await AppStart.Tap(home.FillQuestionnaireCommand, home.Questionnaires[0]);
            var questionnaire = Assert.IsType<QuestionnairePageViewModel>(AppStart.ShownPage.BindingContext);

            // The first voice question is left with GoToNextQuestion and the second with
            // CompleteQuestionnaire, so the complete button must show only on the last one.
            foreach (var next in new[] { questionnaire.GoToNextQuestionCommand, questionnaire.CompleteQuestionnaireCommand })
            {
                var voice = (VoiceQuestionViewModel)questionnaire.QuestionnaireNavigation.CurrentQuestionViewModel;
                // Executed directly on the main thread rather than through Tap, so nothing waits
                // for the command to finish before the delay starts.
                await Device.InvokeOnMainThreadAsync(() => voice.StartRecordingCommand.Execute(null));
                // A second long, as the app names a recording by the second it starts in.
                await Task.Delay(1000);
                await AppStart.Tap(voice.StopRecordingCommand);
                Assert.True(questionnaire.NextButtonIsEnabled);
                Assert.Equal(next == questionnaire.CompleteQuestionnaireCommand, questionnaire.ShowCompleteButton);
                await AppStart.Tap(next);
            }

            Assert.True(await AppStart.Eventually(() => AppStart.ShownPage is ParticipantHomePage));
            Assert.True(await AppStart.Eventually(() =>
            {
                // Done when a questionnaire event for session 1 exists and each answer's voice
                // recording file id has content on the server; a missing id is looked up as 0.
                lock (Start.Server.Store)
                    return Start.Server.Store.Events.Any(e => Store.Str(e["type"]) == "QuestionnaireEventDto" && Store.Int(e["sessionId"]) == 1
                        && e["answers"].AsArray().All(answer => Start.Server.Store.FileContents.ContainsKey(Store.Int(answer["voiceRecording"]["fileInfoId"]) ?? 0)));
            }));
        }
    }
}

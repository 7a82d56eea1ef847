/*
 * Checks app-wide start-up on the shared AppStart fixture. It covers the first page and the
 * injector's singletons, and checks that every concrete page builds from its XAML with a view
 * model as its binding context. It also checks that a server demanding a newer version sends the
 * restarted app to the forced update page.
 */
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Xamarin.Views;
using Bravevan.Xamarin.ViewModels;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Entities;
using DraviRa.Managers;
using DraviRa.Managers.Questionnaires;
using DraviRa.States;
using DraviRa.Views.Update;
using StudyServer;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace DraviRa.Tests
{
    [Collection(nameof(AppStart))]
    public class AppTests
    {
        private readonly AppStart Start;

        public AppTests(AppStart start)
        {
            Start = start;
        }

        [Fact]
        public void StartsOnTheLoadingViewWithItsSingletonsBound()
        {
            Assert.IsType<AppLoadingView>(Start.FirstPage);
            Assert.True(Injector.IsInitialized);
            Assert.Same(Injector.Get<AppManager>(), Injector.Get<AppManager>());
        }

        [Fact]
        public Task EveryPageLoadsItsXamlWithItsViewModel() => Device.InvokeOnMainThreadAsync(() =>
        {
            // The session details page sets the questionnaire up before it opens the questionnaire page.
            Injector.Get<QuestionnairesManager>().SetupNewQuestionnaire(new Questionnaire { Questions = new Question[0] });
            // And a researcher is inside a study.
            Injector.Get<StudyState>().CurrentStudy = new Study { Groups = new StudyParticipantGroup[0], Sites = new StudySite[0] };
            // Every non-abstract BaseContentPage subclass in the app assembly; each needs a public
            // parameterless constructor for Activator.CreateInstance below.
            var pageTypes = typeof(App).Assembly.GetTypes()
                .Where(type => typeof(BaseContentPage).IsAssignableFrom(type) && !type.IsAbstract);

            foreach (var pageType in pageTypes)
            {
                var page = (BaseContentPage)System.Activator.CreateInstance(pageType);
                // The page's constructor must set its own binding context; a page left without one
                // fails here.
                Assert.IsAssignableFrom<BasePageViewModel>(page.BindingContext);
            }
        });

        [Fact]
        public async Task AnOutdatedAppIsSentToTheForcedUpdatePage()
        {
            // A second server whose minimal version, 999.0, is above the app's own, disposed at
            // the end of the test by using.
            using var server = Server.Start(minimalVersion: "999.0");
            Preferences.Set("server-url", server.Url);
            try
            {
                var shell = await Start.Restart();

                Assert.IsType<ForcedUpdatePage>(shell.CurrentPage);
                Assert.Equal("999.0", ((ForcedUpdatePageViewModel)shell.CurrentPage.BindingContext).MinimalVersionString);
            }
            finally
            {
                // Points both the stored preference and the live ServerConfigs back at the
                // fixture's server, so later tests in the collection don't reach the disposed one.
                Preferences.Set("server-url", Start.Server.Url);
                Injector.Get<ServerConfigs>().Host = Start.Server.Url;
            }
        }
    }
}

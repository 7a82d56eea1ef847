/*
 * Exercises the settings screen, reached from the flyout menu after a participant start. A toggled
 * setting must persist once the modal settings page is closed, and the language must switch to
 * French and back with the choice saved. A bug report must reach the server as a zip holding the
 * typed message. OpenSettings is the shared entry point for all three.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using DraviRa.Managers;
using DraviRa.States;
using DraviRa.Views.FlyoutMenu;
using DraviRa.Views.Navigation;
using DraviRa.Views.Settings;
using DraviRa.Views.Settings.BugReporting;
using DraviRa.Views.Settings.Language;
using Xamarin.Forms;
using Xunit;

namespace DraviRa.Tests
{
    [Collection(nameof(AppStart))]
    public class SettingsJobs
    {
        private readonly AppStart Start;

        public SettingsJobs(AppStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task AToggledSettingIsSavedWhenTheSettingsAreLeft()
        {
            var settings = await OpenSettings();
            // Flips whatever the current value is, so the test holds whichever state earlier tests
            // left saved.
            var allowed = !settings.AllowSessionWhileCharging;

            settings.AllowSessionWhileCharging = allowed;
            // Closing the modal is what saves; the reload below reads the saved settings back into
            // AppState.
            await AppStart.Tap(NavigationBar.PopModalCommand);

            Injector.Get<AppSettingsManager>().LoadAppSettings();
            Assert.Equal(allowed, Injector.Get<AppState>().Settings.AllowSessionWhileCharging);
        }

        [Fact]
        public async Task TheLanguageChangesToFrenchAndBackToEnglish()
        {
            var settings = await OpenSettings();
            var localization = Injector.Get<ILocalizationAdapter>();

            await AppStart.Tap(settings.GoToLanguagesPageCommand);
            var languages = Assert.IsType<LanguageSettingsPageViewModel>(AppStart.ShownPage.BindingContext);
            // Each culture name must match exactly one language entry, or Single throws.
            await AppStart.Tap(languages.LanguagesViewModels.Single(language => language.Culture.Name == "fr-CA").SelectLanguageCommand);
            Assert.Equal("fr-CA", localization.CurrentCulture.Name);
            await AppStart.Tap(languages.LanguagesViewModels.Single(language => language.Culture.Name == "en-US").SelectLanguageCommand);

            Assert.Equal("en-US", localization.CurrentCulture.Name);
            // Reloading shows English was written to storage, not only set in memory.
            Injector.Get<AppSettingsManager>().LoadAppSettings();
            Assert.Equal("en-US", Injector.Get<AppState>().Settings.Culture.Name);
        }

        [Fact]
        public async Task ABugReportIsUploadedWithTheLogs()
        {
            var settings = await OpenSettings();

            await AppStart.Tap(settings.ReportBugCommand);
            var bugReport = Assert.IsType<BugReportPageViewModel>(AppStart.ShownPage.BindingContext);
            bugReport.Message = "The app froze on the home page.";
            await AppStart.Tap(bugReport.SendBugReportCommand);

            // Sending returns to the settings page with the same view model instance.
            Assert.Same(settings, AppStart.ShownPage.BindingContext);
            byte[] zip;
            // The latest upload to the bug-report path, read under the store lock.
            lock (Start.Server.Store) zip = Start.Server.Store.Uploads.Last(upload => upload.Path.StartsWith("/bug-report/upload")).Bytes;
            // The message is kept as bug-report.txt inside the zipped report.
            var message = new ZipArchive(new MemoryStream(zip)).GetEntry("bug-report.txt");
            Assert.Equal("The app froze on the home page.", new StreamReader(message.Open()).ReadToEnd());
        }

        private async Task<SettingsPageViewModel> OpenSettings()
        {
            var shell = await Start.StartAsParticipant();
            await AppStart.Tap(((FlyoutMenuViewModel)shell.BindingContext).GoToSettingsCommand);
            return Assert.IsType<SettingsPageViewModel>(AppStart.ShownPage.BindingContext);
        }
    }
}

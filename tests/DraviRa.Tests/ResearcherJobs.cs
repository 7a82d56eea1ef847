/*
 * Drives the started app through a researcher's tasks, end to end. Each test signs in through
 * AppStart (Restart or StartAsResearcher), taps view-model commands with AppStart.Tap, and reads
 * the screen through the binding context of AppStart.ShownPage. Data the app should find is added
 * as JSON records to the study server's Store under its lock, either before sign-in or while a
 * page is shown, and what the app sends back is checked there. The fixture and its Store last for
 * the whole collection, so records pile up across tests, and aliases, emails and messages built
 * from Guids keep each test apart from earlier ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;
using DraviRa.Views.Controls.ItemPicker;
using DraviRa.Views.Login.ParticipantLogin;
using DraviRa.Views.Login.ResearcherLogin;
using DraviRa.Views.Participants.Details;
using DraviRa.Views.Participants.Edit;
using DraviRa.Views.Participants.ResearcherNotes;
using DraviRa.Views.FlyoutMenu;
using DraviRa.Views.Studies.Details;
using DraviRa.Views.Studies.List;
using DraviRa.Views.StudySessions;
using DraviRa.Views.StudySessions.Create;
using StudyServer;
using Xamarin.Forms;
using Xunit;

namespace DraviRa.Tests
{
    /// <summary>
    /// Shares the one AppStart fixture with the collection's other test classes; the assembly turns
    /// off parallel runs, so tests take turns on the same app and server.
    /// </summary>
    [Collection(nameof(AppStart))]
    public class ResearcherJobs
    {
        private readonly AppStart Start;

        public ResearcherJobs(AppStart start)
        {
            Start = start;
        }

        /// <summary>
        /// Starts signed out, takes the researcher path from the participant login, then logs out
        /// through the flyout.
        /// </summary>
        [Fact]
        public async Task AResearcherLogsInWithTheSignInProviderAndLogsOut()
        {
            // Picks whom the OAuth sign-in signs in, as StartAsResearcher does, but the login here
            // goes through the app's own page.
            Environment.SetEnvironmentVariable("SIGN_IN_EMAIL", "morgan.lee@example.org");
            // With no session, Restart removes the stored one, so the shell opens on the
            // participant login whatever the last test left.
            await Start.Restart();
            await AppStart.Tap(((ParticipantLoginPageViewModel)AppStart.ShownPage.BindingContext).GoToResearcherLoginPageCommand);

            // Login runs the OAuth sign-in and lands on the study details page of the researcher's
            // study.
            await AppStart.Tap(Assert.IsType<ResearcherLoginPageViewModel>(AppStart.ShownPage.BindingContext).LoginCommand);
            Assert.Equal("Sleep and Daily Stress", Assert.IsType<StudyDetailsPageViewModel>(AppStart.ShownPage.BindingContext).Study.Name);
            // The flyout's view model is the shell's binding context, not a page's.
            await AppStart.Tap(((FlyoutMenuViewModel)Shell.Current.BindingContext).LogoutCommand);

            // Logout must clear both the app's session and the OAuth adapter's sign-in.
            Assert.IsType<ParticipantLoginPage>(AppStart.ShownPage);
            Assert.False(Injector.Get<AuthenticationManager>().IsAuthenticated);
            Assert.False(Injector.Get<IOAuthAdapter>().IsLoggedIn());
        }

        [Fact]
        public async Task AResearcherWithSeveralStudiesRefreshesTheListAndPicksOne()
        {
            // A fresh email, so the Single lookup in NewStudy finds only the researcher added
            // below.
            var email = Guid.NewGuid() + "@example.org";
            // Adds a study and appends its id to this researcher's studyIds; callers must hold the
            // Store lock, as both calls do.
            JsonObject NewStudy(string name)
            {
                var study = new JsonObject { ["id"] = Start.Server.Store.NextId(), ["name"] = name, ["sites"] = new JsonArray(), ["groups"] = new JsonArray() };
                Start.Server.Store.Studies.Add(study);
                Start.Server.Store.Researchers.Single(r => Store.Str(r["email"]) == email)["studyIds"].AsArray().Add(Store.Int(study["id"]));
                return study;
            }
            lock (Start.Server.Store)
            {
                // studyIds starts as [1], so after the first NewStudy the researcher has 2
                // studies, the count checked at 453.
                Start.Server.Store.Researchers.Add(new JsonObject { ["id"] = Start.Server.Store.NextId(), ["userId"] = email, ["displayName"] = "Alex Kim", ["email"] = email, ["studyIds"] = new JsonArray(1) });
                NewStudy("Sleep and Exercise");
            }
            var shell = await Start.StartAsResearcher(email);

            await AppStart.Tap(((FlyoutMenuViewModel)shell.BindingContext).ChangeStudyCommand);
            var list = Assert.IsType<StudyListPageViewModel>(AppStart.ShownPage.BindingContext);
            Assert.Equal(2, list.ResearcherStudies.Count());
            // The third study is added while the list is shown; only RefreshStudiesCommand brings
            // it into ResearcherStudies, which the Single below needs.
            lock (Start.Server.Store) NewStudy("Sleep and Diet");
            await AppStart.Tap(list.RefreshStudiesCommand);
            await AppStart.Tap(list.ResearcherStudies.Single(study => study.Study.Name == "Sleep and Diet").SelectStudyCommand);

            var details = Assert.IsType<StudyDetailsPageViewModel>(AppStart.ShownPage.BindingContext);
            Assert.Equal("Sleep and Diet", details.Study.Name);
        }

        [Fact]
        public async Task TheStudyDetailsSearchParticipantsAndShowOngoingOnesAtTop()
        {
            // NewParticipant reads Studies[0], so it is built inside the lock too.
            lock (Start.Server.Store)
                Start.Server.Store.Participants.Add(NewParticipant("SDS-002"));
            await Start.StartAsResearcher();
            var details = Assert.IsType<StudyDetailsPageViewModel>(AppStart.ShownPage.BindingContext);

            // Participants is a sequence of groups; more than one group appears once the added
            // participant has loaded.
            Assert.True(await AppStart.Eventually(() => details.Participants.Length > 1));
            details.ShowOngoingParticipantsAtTop = false;
            // With ongoing participants not at the top, the first group must not hold SDS-001;
            // with them at the top, it must hold SDS-001 alone.
            Assert.True(await AppStart.Eventually(() => details.Participants.First().All(p => p.Participant.Alias != "SDS-001")));
            details.ShowOngoingParticipantsAtTop = true;
            Assert.True(await AppStart.Eventually(() => details.Participants.First().Single().Participant.Alias == "SDS-001"));

            await AppStart.Tap(details.ToggleSearchbarVisibilityCommand);
            // The lower-case text must still match SDS-002, and the filtering is checked at once,
            // without Eventually.
            details.SearchBarText = "sds-002";
            Assert.Equal(new[] { "SDS-002" }, details.Participants.SelectMany(group => group).Select(p => p.Participant.Alias));
        }

        [Fact]
        public async Task SynchronizingFromTheFlyoutBringsWhatOthersSentToTheServer()
        {
            var shell = await Start.StartAsResearcher();
            var details = (StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext;
            // Waits for the first load, so the participant added next is one only a
            // synchronization can bring.
            Assert.True(await AppStart.Eventually(() => details.Participants.Any()));
            lock (Start.Server.Store)
                Start.Server.Store.Participants.Add(NewParticipant("SDS-004"));

            await AppStart.Tap(((FlyoutMenuViewModel)shell.BindingContext).SynchronizeStudyDataCommand);

            Assert.True(await AppStart.Eventually(() => details.Participants.SelectMany(group => group).Any(p => p.Participant.Alias == "SDS-004")));
        }

        [Fact]
        public async Task AParticipantIsCreatedThenEditedWithAChangeDiscardedAndAChangeSaved()
        {
            await Start.StartAsResearcher();
            var details = (StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext;
            var alias = "NEW-" + Guid.NewGuid().ToString("N").Substring(0, 4);
            // Clones under the lock, so the caller reads a copy the server cannot change while
            // asserting.
            JsonNode OnServer() { lock (Start.Server.Store) return Start.Server.Store.Participants.Single(p => Store.Str(p["alias"]) == alias).DeepClone(); }

            await AppStart.Tap(details.CreateParticipantCommand);
            var edit = Assert.IsType<EditParticipantPageViewModel>(AppStart.ShownPage.BindingContext);
            edit.Alias = alias;
            // Group index 1 ends up on the server as group-2, and index 0 later as group-1.
            edit.SelectedParticipantGroupIndex = 1;
            edit.SelectedStudySiteIndex = 0;
            edit.BravevanDeviceId = "4822";
            await AppStart.Tap(edit.SaveParticipantCommand);
            Assert.Equal("group-2", Store.Str(OnServer()["group"]["id"]));

            var participantDetails = await OpenParticipant(details, alias);
            await AppStart.Tap(participantDetails.EditParticipantCommand);
            edit = (EditParticipantPageViewModel)AppStart.ShownPage.BindingContext;
            edit.SelectedParticipantGroupIndex = 0;
            edit.BravevanDeviceId = "x9999";
            // This edit is saved and then discarded; reopening must still show device 4822 and
            // group index 1.
            await AppStart.Tap(edit.SaveParticipantCommand);
            await AppStart.Tap(edit.DiscardAndCloseCommand);
            await AppStart.Tap(participantDetails.EditParticipantCommand);
            edit = (EditParticipantPageViewModel)AppStart.ShownPage.BindingContext;
            Assert.Equal("4822", edit.BravevanDeviceId);
            Assert.Equal(1, edit.SelectedParticipantGroupIndex);
            edit.SelectedParticipantGroupIndex = 0;
            await AppStart.Tap(edit.SaveParticipantCommand);

            // The last save closes the edit page and returns to the same participant details view
            // model.
            Assert.Same(participantDetails, AppStart.ShownPage.BindingContext);
            Assert.Equal("group-1", Store.Str(OnServer()["group"]["id"]));
            Assert.Equal("4822", Store.Str(OnServer()["devices"][0]["deviceId"]));
        }

        [Fact]
        public async Task APickerLeftWithBackOrDiscardKeepsItsChoice()
        {
            await Start.StartAsResearcher();
            var participantDetails = await OpenParticipant((StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext, "SDS-001");
            await AppStart.Tap(participantDetails.EditParticipantCommand);
            var edit = (EditParticipantPageViewModel)AppStart.ShownPage.BindingContext;
            // Lists each child before its own descendants, depth first, so the pickers come out in
            // the page's tree order: the device type first, the skin tone second.
            IEnumerable<Element> Descendants(Element element) => ((IElementController)element).LogicalChildren.SelectMany(child => Descendants(child).Prepend(child));
            var pickers = Descendants(AppStart.ShownPage).OfType<ItemPicker>().ToArray();
            // Opens the picker page through the picker's single tap gesture command and returns
            // that page's view model.
            async Task<ItemPickerPageViewModel> Open(ItemPicker picker)
            {
                await AppStart.Tap(picker.GestureRecognizers.OfType<TapGestureRecognizer>().Single().Command);
                return (ItemPickerPageViewModel)AppStart.ShownPage.BindingContext;
            }
            var deviceType = edit.SelectedBravevanDeviceType;

            await Open(pickers[0]);
            // Android's back key goes through the activity's OnBackPressed, so it runs on the main
            // thread; the return to the edit page is awaited with Eventually.
            await Device.InvokeOnMainThreadAsync(() => Start.Phone.Back());
            Assert.True(await AppStart.Eventually(() => AppStart.ShownPage.BindingContext == edit));
            var skinTones = await Open(pickers[1]);
            await AppStart.Tap(skinTones.ItemSelectedCommand, skinTones.Items.First());
            // Reopening the skin-tone picker and cancelling must keep the tone chosen before, just
            // as going back kept the device type.
            await AppStart.Tap((await Open(pickers[1])).CancelCommand);

            Assert.Same(deviceType, edit.SelectedBravevanDeviceType);
            Assert.Same(skinTones.Items.First(), edit.SelectedSkinTone);
        }

        [Fact]
        public async Task ASessionThatNeedsABravevanDeviceCannotStartWithOnlyTheStrapConnected()
        {
            // Registers a renridor strap for the app to find; the finally removes it again even
            // when an assertion fails.
            var strap = DeviceStandIns.Devices.Register("renridor", "0A1B2C3D");
            try
            {
                await Start.StartAsResearcher();
                var participantDetails = await OpenParticipant((StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext, "SDS-001");
                // The Lab session activity opens the page that creates a study session.
                await AppStart.Tap(participantDetails.Activities.Single(activity => activity.Activity.Name == "Lab session").Command);
                var create = Assert.IsType<CreateStudySessionPageViewModel>(AppStart.ShownPage.BindingContext);
                var strapView = create.SensorDeviceListViewModel.SensorDeviceViewModels.OfType<RenridorWearableViewModel>().Single();

                // The view model is passed as the command parameter.
                await AppStart.Tap(strapView.ConnectCommand, strapView);

                Assert.True(strapView.RenridorDeviceModel.IsConnected);
                // With only the strap connected, StudySessionCanStart must stay false.
                Assert.False(create.StudySessionCanStart);
                // Disconnects so the strap is not left connected when it is unregistered.
                await AppStart.Tap(strapView.DisconnectCommand, strapView);
            }
            finally
            {
                DeviceStandIns.Devices.Unregister(strap);
            }
        }

        [Fact]
        public async Task AResearcherGivesAParticipantANewLoginCode()
        {
            await Start.StartAsResearcher();
            var participantDetails = await OpenParticipant((StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext, "SDS-001");

            await AppStart.Tap(participantDetails.GenerateParticipantLoginCodeCommand);

            lock (Start.Server.Store)
            {
                // The server keeps only the code's hash, so the shown code is hashed with
                // Store.Hash to find its record.
                var code = Start.Server.Store.LoginCodes.Single(c => Store.Str(c["loginCodeHash"]) == Store.Hash(participantDetails.ParticipantLoginCode));
                // The code must belong to SDS-001, whose id the tests take to be participant-1,
                // and must still be unused.
                Assert.Equal("participant-1", Store.Str(code["metadata"]["participantId"]));
                Assert.Equal("available", Store.Str(code["state"]));
            }
        }

        [Fact]
        public async Task AResearcherNoteIsKeptWithTheParticipant()
        {
            await Start.StartAsResearcher();
            var participantDetails = await OpenParticipant((StudyDetailsPageViewModel)AppStart.ShownPage.BindingContext, "SDS-001");

            await AppStart.Tap(participantDetails.NewNoteCommand);
            var note = Assert.IsType<NewResearcherNotePageViewModel>(AppStart.ShownPage.BindingContext);
            var message = "Asked to reschedule " + Guid.NewGuid();
            note.Message = message;
            await AppStart.Tap(note.SaveNoteCommand);

            // Saving returns to the participant's details, which lists the note at once.
            Assert.Same(participantDetails, AppStart.ShownPage.BindingContext);
            Assert.Contains(message, participantDetails.ResearcherNotes.Select(n => n.Message));
            // The server may get the note later, so its record is polled under the lock.
            Assert.True(await AppStart.Eventually(() =>
            {
                lock (Start.Server.Store)
                    return Start.Server.Store.Participants.Single(p => Store.Str(p["id"]) == "participant-1")["researcherNotes"].AsArray().Any(n => Store.Str(n["message"]) == message);
            }));
        }

        /// <summary>
        /// A participant of the seed's study, created now by someone else.
        /// </summary>
        private JsonObject NewParticipant(string alias) => new JsonObject
        {
            ["id"] = Guid.NewGuid().ToString(),
            ["alias"] = alias,
            ["site"] = Start.Server.Store.Studies[0]["sites"][0].DeepClone(),
            ["group"] = Start.Server.Store.Studies[0]["groups"][0].DeepClone(),
            ["devices"] = new JsonArray(),
            ["creationTime"] = Store.Time(DateTime.UtcNow)
        };

        /// <summary>
        /// A tap on the participant in the study's list, once the list has it.
        /// </summary>
        private static async Task<ParticipantDetailsPageViewModel> OpenParticipant(StudyDetailsPageViewModel details, string alias)
        {
            // Waits until any group lists the alias, then taps the first participant that has it.
            Assert.True(await AppStart.Eventually(() => details.Participants.SelectMany(group => group).Any(p => p.Participant.Alias == alias)));
            await AppStart.Tap(details.Participants.SelectMany(group => group).First(p => p.Participant.Alias == alias).GoToActivitiesCommand);
            var participantDetails = Assert.IsType<ParticipantDetailsPageViewModel>(AppStart.ShownPage.BindingContext);
            // NewNoteCommand being set is taken as the sign that the details page has finished
            // loading.
            Assert.True(await AppStart.Eventually(() => participantDetails.NewNoteCommand != null));
            return participantDetails;
        }
    }
}

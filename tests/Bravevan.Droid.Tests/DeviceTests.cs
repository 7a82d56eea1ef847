/*
 * Runs the wearables' recording, download, firmware check, session ending and log upload through
 * the app's managers, against devices registered by kind and id on top of the shared app start.
 * The lazy StudyData task initializes the study data and logs managers and fills the study state
 * once. Every test awaits it before doing anything else. Register records each device so Dispose
 * unregisters it afterwards. The usual path is: connect, start a memory session, commit it,
 * advance the device's clock, stop, download, then read the stored events back from local storage
 * by their type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.LocalStorage;
using DeviceStandIns;
using DraviRa.Errors;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Managers.BriveLiaV4;
using DraviRa.Managers.Studies;
using DraviRa.Managers.Wearables;
using DraviRa.Models;
using DraviRa.States;
using DraviRa.Views.StudySessions.Details;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The wearables' jobs through the app's managers, as its session pages join them, against the device stand-ins.
    /// </summary>
    [Collection(nameof(DroidStart))]
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// The one activity every session here is started for, with persistent recording of all
        /// sensors.
        /// </summary>
        private static readonly StudyActivity Recording = new StudyActivity
        {
            Id = 2,
            Name = "Night recording",
            Annotations = new Annotation[0],
            SensorDeviceConfigs = new SensorDeviceConfigs
            {
                Bravevan = new BravevanDeviceConfigs { Recording = BravevanDeviceConfigs.RecordingTypes.Persistent, Sensors = BravevanDeviceConfigs.AllSensors }
            }
        };

        // What the app's start does once the server finds it up to date, and what a study's sync leaves.
        private static readonly Lazy<Task> StudyData = new Lazy<Task>(async () =>
        {
            // Being a static Lazy<Task>, this runs only on first access; later tests await the
            // same completed task, so the setup happens once per process.
            await Injector.Get<StudyDataManager>().Initialize();
            await Injector.Get<BriveLiaV3LogsManager>().Initialize();
            // Replaces the state's lists, so the managers find this activity, the single
            // participant and no questionnaires.
            Injector.Get<StudyState>().StudyActivities = new[] { Recording };
            Injector.Get<StudyState>().StudySessions = new List<StudySession>();
            Injector.Get<StudyState>().StudyParticipants = new List<StudyParticipant> { new StudyParticipant { Id = "participant-1" } };
            Injector.Get<StudyState>().StudyQuestionnaires = new Questionnaire[0];
        });

        /// <summary>
        /// The devices registered by the current test instance, unregistered in Dispose.
        /// </summary>
        private readonly List<Device> Registered = new List<Device>();

        private readonly DroidStart Start;

        public DeviceTests(DroidStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task AV3MemorySessionIsRecordedDownloadedAndDeletedFromTheWearable()
        {
            await StudyData.Value;
            var v3 = Register<V3Wearable>("v3", "4660");
            // The model is looked up by device type and by the same id the device was registered
            // with.
            var wearable = (BriveLiaV3Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV3, "4660");
            await Injector.Get<BriveLiaV3ConnectionManager>().Connect(wearable);
            var session = NewSession();
            await Injector.Get<BriveLiaV3SessionManager>().StartMemorySession(new[] { wearable }, Recording, session);
            // The session returned by the commit is the one used for the download and for reading
            // the events.
            session = await Injector.Get<StudySessionManager>().CommitSession(session);
            // A sync during the session (a questionnaire's, say) sends it to the server.
            await Injector.Get<StudyDataManager>().UploadAllStoredSessions();

            // Advancing the device's clock by one minute gives the recording about 60 seconds of
            // data.
            v3.Clock.Advance(TimeSpan.FromMinutes(1));
            await Injector.Get<BriveLiaV3SessionManager>().StopSession(wearable);
            await Injector.Get<BriveLiaV3DataManager>().DownloadData(wearable, session, session.SensorDeviceSessions.ToArray());

            var events = await StoredEvents(session);
            var heartRates = events["HeartRateDataEventDto"].Select(e => (DateTime)e["time"]).ToArray();
            // A one-minute session may yield 60 to 62 heart rate events, and consecutive ones must
            // be exactly one second apart.
            Assert.InRange(heartRates.Length, 60, 62);
            // Skip(1).Zip pairs each event with the one before it, so First minus Second is each
            // step between neighbours.
            Assert.All(heartRates.Skip(1).Zip(heartRates), pair => Assert.Equal(TimeSpan.FromSeconds(1), pair.First - pair.Second));
            // The double overload with tolerance 8 allows the raw motion count to differ from
            // eight per heart rate event by at most 8; 61 heart rates, for example, accept 480 to
            // 496.
            Assert.Equal(heartRates.Length * 8, events["RawMotionDataEventDto"].Count(), 8d);
            Assert.Equal(2, events["WearableSessionEventDataEventDto"].Count());
            // The download must have deleted the session from the wearable, leaving no session ids
            // on it.
            Assert.Empty(v3.SessionIds);
        }

        [Fact]
        public async Task AV4PassesItsFirmwareCheckAndItsSessionIsDownloadedAndDeleted()
        {
            await StudyData.Value;
            var v4 = Register<V4Wearable>("v4", "5170");
            var wearable = (BriveLiaV4Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV4, "5170");
            await Injector.Get<BriveLiaV4ConnectionManager>().Connect(wearable);
            // Ready right after connecting means the firmware check passed.
            Assert.Equal(ReadyStates.Ready, wearable.ReadyState);
            var session = NewSession();
            await Injector.Get<BriveLiaV4SessionManager>().StartMemorySession(new[] { wearable }, Recording, session);
            session = await Injector.Get<StudySessionManager>().CommitSession(session);

            v4.Clock.Advance(TimeSpan.FromMinutes(1));
            await Injector.Get<BriveLiaV4SessionManager>().StopSession(wearable);
            await Injector.Get<BriveLiaV4DataManager>().DownloadWearableData(wearable, session, session.SensorDeviceSessions.ToArray());

            var events = await StoredEvents(session);
            Assert.InRange(events["HeartRateV4DataEventDto"].Count(), 60, 61);
            // Exactly 25 acceleration events per heart rate event; 60 heart rates, for example,
            // require 1500.
            Assert.Equal(events["HeartRateV4DataEventDto"].Count() * 25, events["AccelV4DataEventDto"].Count());
            Assert.Empty(v4.SessionIds);
        }

        [Fact]
        public async Task AV4SessionOfOneSecondKeepsItsData()
        {
            await StudyData.Value;
            var v4 = Register<V4Wearable>("v4", "5175");
            var wearable = (BriveLiaV4Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV4, "5175");
            await Injector.Get<BriveLiaV4ConnectionManager>().Connect(wearable);
            var session = NewSession();
            await Injector.Get<BriveLiaV4SessionManager>().StartMemorySession(new[] { wearable }, Recording, session);
            session = await Injector.Get<StudySessionManager>().CommitSession(session);

            // Even a one-second session must leave heart rate data after the download.
            v4.Clock.Advance(TimeSpan.FromSeconds(1));
            await Injector.Get<BriveLiaV4SessionManager>().StopSession(wearable);
            await Injector.Get<BriveLiaV4DataManager>().DownloadWearableData(wearable, session, session.SensorDeviceSessions.ToArray());

            Assert.NotEmpty((await StoredEvents(session))["HeartRateV4DataEventDto"]);
            Assert.Empty(v4.SessionIds);
        }

        [Fact]
        public async Task AV4WithAFirmwareOlderThanTheAppRequiresIsRefused()
        {
            await StudyData.Value;
            var v4 = Register<V4Wearable>("v4", "5171");
            // A firmware older than the version the error message is expected to name, so Connect
            // must fail and leave the model disconnected.
            v4.Firmware = new Version(2, 1, 9);
            var wearable = (BriveLiaV4Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV4, "5171");

            var error = await Assert.ThrowsAsync<AppUiError>(() => Injector.Get<BriveLiaV4ConnectionManager>().Connect(wearable));

            Assert.Contains("2.1.9", error.Message);
            Assert.Contains("2.2.0", error.Message);
            Assert.Equal(ConnectionStates.Disconnected, wearable.ConnectionState);
        }

        [Fact]
        public async Task EndingASessionFromItsPageOffersTheRecordingOfEachWearable()
        {
            await StudyData.Value;
            Register<V3Wearable>("v3", "4661");
            Register<V4Wearable>("v4", "5173");
            var v3 = (BriveLiaV3Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV3, "4661");
            var v4 = (BriveLiaV4Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV4, "5173");
            await Injector.Get<BriveLiaV3ConnectionManager>().Connect(v3);
            await Injector.Get<BriveLiaV4ConnectionManager>().Connect(v4);
            // As the creation page starts them, the V4 first; both take the activity's first session id.
            var session = NewSession();
            await Injector.Get<BriveLiaV4SessionManager>().StartMemorySession(new[] { v4 }, Recording, session);
            await Injector.Get<BriveLiaV3SessionManager>().StartMemorySession(new[] { v3 }, Recording, session);
            session = await Injector.Get<StudySessionManager>().CommitSession(session);

            StudySessionDetailsPage page = null;
            // RunOnMainSync blocks until the work is done on the main thread, so page is set when
            // it returns.
            Start.Instrumentation.RunOnMainSync(() =>
            {
                page = new StudySessionDetailsPage();
                ((StudySessionDetailsPageViewModel)page.ViewModel).ApplyQueryAttributes(new Dictionary<string, string> { ["sessionUniqueKey"] = session.UniqueKey });
                page.SendAppearing();
            });
            var details = (StudySessionDetailsPageViewModel)page.ViewModel;
            // Polls until the view model has built its device list, which happens after the page
            // appears.
            var devices = await Start.WaitFor(() => details.SensorDeviceListViewModel);
            var announced = new List<string>();
            // Property names are recorded from here on, so the wait below ends once
            // SessionIsFinished is announced after the command.
            details.PropertyChanged += (_, change) => announced.Add(change.PropertyName);
            Start.Instrumentation.RunOnMainSync(() => details.CompleteSessionCommand.Execute(null));
            await Start.WaitFor(() => announced.Contains(nameof(details.SessionIsFinished)) ? details : null);
            Start.Instrumentation.RunOnMainSync(page.SendDisappearing);

            // Ending the session must leave every device record unsynchronized and both wearables
            // reporting data ready to download.
            Assert.All(session.SensorDeviceSessions, record => Assert.Equal(SensorDeviceSession.States.Unsynchronized, record.State));
            Assert.True(devices.GetViewModelForDeviceV3(v3).HasDataReadyToBeDownloaded);
            Assert.True(devices.GetViewModelForDeviceV4(v4).HasDataReadyToBeDownloaded);
        }

        [Fact]
        public async Task AV4sLogsAreSentOnce()
        {
            await StudyData.Value;
            Register<V4Wearable>("v4", "5174");
            await Injector.Get<BriveLiaV4ConnectionManager>().Connect((BriveLiaV4Model)Injector.Get<StudyWearablesManager>().GetDeviceModel(DeviceTypes.BravevanV4, "5174"));
            // Counts the server's uploads under the v4 logs path while holding the store's lock.
            int SentLogs() { lock (Start.Server.Store) return Start.Server.Store.Uploads.Count(upload => upload.Path.StartsWith("/wearable-logs/v4/")); }

            await Injector.Get<BriveLiaV4LogsManager>().UploadV4Logs();
            var sent = SentLogs();
            // The second upload must not send any further log.
            await Injector.Get<BriveLiaV4LogsManager>().UploadV4Logs();

            Assert.NotEqual(0, sent);
            Assert.Equal(sent, SentLogs());
        }

        /// <summary>
        /// Every session is started for the single activity and participant set up in StudyData.
        /// </summary>
        private static StudySession NewSession()
            => new StudySession { ActivityId = Recording.Id, ParticipantId = "participant-1", StartTime = DateTime.Now, State = SessionStates.Started };

        /// <summary>
        /// The session's events as the app keeps them for its next upload, by DTO type.
        /// </summary>
        private static async Task<ILookup<string, JToken>> StoredEvents(StudySession session)
        {
            var storage = Injector.Get<LocalStudyDataStorageAdapter>();
            var events = new List<JToken>();
            // Each stored event file holds a JSON array; the stream is rewound to the start before
            // it is read.
            foreach (var file in storage.GetAllEventFilesFor(session))
                await storage.GetEventFileStream(file, async stream =>
                {
                    stream.Seek(0, SeekOrigin.Begin);
                    events.AddRange(JArray.Parse(await new StreamReader(stream).ReadToEndAsync()));
                });
            // Grouped by each event's type field; indexing the lookup with a type that has no
            // events gives an empty sequence rather than an error.
            return events.ToLookup(e => (string)e["type"]);
        }

        private T Register<T>(string kind, string id) where T : Device
        {
            // The cast fails if the kind registers a device of another type.
            var device = (T)Devices.Register(kind, id);
            Registered.Add(device);
            return device;
        }

        public void Dispose() => Registered.ForEach(Devices.Unregister);
    }
}

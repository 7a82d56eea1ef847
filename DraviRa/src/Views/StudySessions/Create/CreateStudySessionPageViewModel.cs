/*
 * Lets a user start a study session for one activity and participant, chosen through navigation
 * query ids. Each time the page appears, it looks up the matching entities in StudyState and
 * watches StudyState for changes while the page is visible. It then rebuilds the device list from
 * the participant's and the study's wearables and recomputes whether starting is allowed. Starting
 * a session launches sensor recording or streaming and commits the session. It then starts
 * recording the streamed data against the committed session and opens that session's details page.
 */
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.RestApiClients;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Managers.BriveLiaV4;
using DraviRa.Managers.RenridorWearable;
using DraviRa.Models;
using DraviRa.States;
using DraviRa.Views.StudySessions.Create.i18n;
using Bravevan.Studies.Entities;
using Bravevan.Xamarin.ViewModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using static Bravevan.DependencyInjection.Injector;
using Shell = Xamarin.Forms.Shell;
using Bravevan.DependencyInjection;

namespace DraviRa.Views.StudySessions.Create
{
    /// <summary>
    /// Shell navigation delivers the activityId and participantId query values through
    /// IQueryAttributable.
    /// </summary>
    public class CreateStudySessionPageViewModel : BasePageViewModel, IQueryAttributable
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();


        private StudyActivity activity;


        public StudyActivity Activity
        {
            get => this.activity;
            set
            {
                if (Equals(this.activity, value)) return;
                this.activity = value;
                Raise(nameof(Activity));
            }
        }


        private StudyParticipant participant;


        public StudyParticipant Participant
        {
            get => this.participant;
            set
            {
                if (Equals(this.participant, value)) return;
                this.participant = value;
                Raise(nameof(Participant));
            }
        }


        private ICommand startSessionCommand;


        public ICommand StartSessionCommand
        {
            get => this.startSessionCommand;
            set
            {
                if (Equals(this.startSessionCommand, value)) return;
                this.startSessionCommand = value;
                Raise(nameof(StartSessionCommand));
            }
        }


        private bool studySessionCanStart = false;


        /// <summary>
        /// The setter raises the change notification on every assignment, even when the value does
        /// not change.
        /// </summary>
        public bool StudySessionCanStart
        {
            get => this.studySessionCanStart;
            set
            {
                this.studySessionCanStart = value;
                Raise(nameof(StudySessionCanStart));
            }
        }


        private string reasonForBlockingStart = "";


        public string ReasonForBlockingStart
        {
            get => this.reasonForBlockingStart;
            set
            {
                if (this.reasonForBlockingStart == value) return;
                this.reasonForBlockingStart = value;
                Raise(nameof(ReasonForBlockingStart));
            }
        }


        private SensorDeviceListViewModel sensorDeviceListViewModel;


        public SensorDeviceListViewModel SensorDeviceListViewModel
        {
            get => this.sensorDeviceListViewModel;
            set
            {
                if (Equals(this.sensorDeviceListViewModel, value)) return;
                this.sensorDeviceListViewModel = value;
                Raise(nameof(SensorDeviceListViewModel));
            }
        }


        /// <summary>
        /// Each service is fetched through Injector.Get every time its property is read, not stored
        /// in a field.
        /// </summary>
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyState StudyState => Injector.Get<StudyState>();
        private WearableState WearableState => Injector.Get<WearableState>();
        private RenridorDataManager RenridorDataManager => Injector.Get<RenridorDataManager>();
        private RenridorSensorsManager RenridorSensorsManager => Injector.Get<RenridorSensorsManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        private BriveLiaV3SessionManager BriveLiaV3SessionManager => Injector.Get<BriveLiaV3SessionManager>();
        private BriveLiaV4SessionManager BriveLiaV4SessionManager => Injector.Get<BriveLiaV4SessionManager>();


        /// <summary>
        /// These hold the raw query ids. Activity and Participant hold the entities resolved from
        /// them.
        /// </summary>
        private int ActivityId;
        private string ParticipantId;


        public CreateStudySessionPageViewModel()
        {
            SetupStartSessionCommand();
        }


        public void ApplyQueryAttributes(IDictionary<string, string> query)
            => AppManager.ExecuteSafely(() =>
            {
                // A missing key throws KeyNotFoundException, and a non-numeric activityId throws
                // FormatException, inside ExecuteSafely. UpdateStateReferences depends on these
                // ids being set before the page appears.
                ActivityId = int.Parse(query["activityId"]);
                ParticipantId = query["participantId"];
            });


        private void UpdateStateReferences()
        {
            // First throws if no entity has the id. For example, the query value "7" selects the
            // first activity whose Id is 7.
            Activity = StudyState.StudyActivities.First(activity => activity.Id == ActivityId);
            Participant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);
        }


        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            // The base call runs before the page's own setup.
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            AppManager.ExecuteSafely(() =>
            {
                // Order matters here: the device list needs Activity, and the start gate reads the
                // device list that the previous step builds.
                UpdateStateReferences();
                UpdateReferencesWhenStudyStateChanges(visibilityDisposer);
                RefreshSensorDevicesList();
                UpdateWetherStudySessionCanBeStart();
            });
        }


        private void RefreshSensorDevicesList()
        {
            // Participant wearables come first, then study wearables. ToArray takes a snapshot, so
            // later wearable changes show only after the next appearance rebuilds the list.
            var allDevices =
                WearableState.ParticipantWearables
                .Concat(WearableState.StudyWearables)
                .ToArray();
            SensorDeviceListViewModel = new SensorDeviceListViewModel(Activity, allDevices, () => null);
            SensorDeviceListViewModel.OnDeviceConnected += device =>
            {
                UpdateWetherStudySessionCanBeStart();
                // Take(1) ends this subscription after the device's first disconnection. A
                // reconnect goes through this handler again and subscribes anew.
                device.OnDisconnectionObservable().Take(1).Subscribe( _ => UpdateWetherStudySessionCanBeStart());
            };
        }


        private void UpdateReferencesWhenStudyStateChanges(CompositeDisposable visibilityDisposer)
        {
            // A change to either list re-runs UpdateStateReferences. Disposing with
            // visibilityDisposer ends the watch when the page hides, and it is recreated on the
            // next appearance.
            StudyState.PropertyChangedObservable(nameof(StudyState.StudyParticipants), nameof(StudyState.StudyActivities)).Subscribe(_ => UpdateStateReferences()).DisposeWith(visibilityDisposer);
        }


        private void SetupStartSessionCommand()
        {
            CommandFactory.Assign(this, @this => @this.StartSessionCommand, async () =>
            {
                var studySession = InitializeNewStudySessionObject();

                // Memory sessions start only for Persistent recording. A null config at any level
                // makes the comparison false. V4 devices are started and awaited before V3
                // devices.
                if (Activity.SensorDeviceConfigs?.Bravevan?.Recording == Bravevan.Studies.Entities.BravevanDeviceConfigs.RecordingTypes.Persistent)
                {
                    await BriveLiaV4SessionManager.StartMemorySession(SensorDeviceListViewModel.ConnectedBravevanV4Devices, Activity, studySession);
                    await BriveLiaV3SessionManager.StartMemorySession(SensorDeviceListViewModel.ConnectedBravevanV3Devices, Activity, studySession);
                }

                // Streaming depends only on a Renridor config being present, independent of the
                // Bravevan recording type.
                if (Activity.SensorDeviceConfigs?.Renridor != null)
                {
                    await RenridorSensorsManager.StartSensorsForStreaming(SensorDeviceListViewModel.ConnectedRenridorDevices, studySession);
                }
                // Renridor streaming is started before the commit, but recording of the streamed data
                // starts only after it. The recorder needs the committed session, not the local
                // object created for it.
                var committedSession = await StudySessionManager.CommitSession(studySession);
                if (Activity.SensorDeviceConfigs?.Renridor != null)
                {
                    RenridorDataManager.StartRecordingStreamingSensorData(
                        SensorDeviceListViewModel.ConnectedRenridorDevices,
                        committedSession);
                }

                // The "../" prefix leaves this page while opening the details page. The committed
                // session's UniqueKey identifies it there.
                await Shell.Current.GoToAsync("../StudySessionDetailsPage?" + $"sessionUniqueKey={committedSession.UniqueKey}");
            });
        }


        /// <summary>
        /// The session starts locally with CommitStage Client and the current local time.
        /// CommitSession then produces the session that recording and navigation use.
        /// </summary>
        private StudySession InitializeNewStudySessionObject()
            => new StudySession
            {
                ActivityId = Activity.Id,
                ParticipantId = Participant.Id,
                StartTime = DateTime.Now,
                State = SessionStates.Started,
                CommitStage = CommitStages.Client
            };


        /// <summary>
        /// Recomputed on each appearance, on each device connection, and once after that device's
        /// first disconnection. The gate checks that a Bravevan V3 or V4 device is connected.
        /// </summary>
        private void UpdateWetherStudySessionCanBeStart()
        {
            StudySessionCanStart = true;

            // A missing SensorDeviceConfigs or Bravevan section gives false, so no device is
            // required and starting is allowed.
            var bravevanIsRequired = Activity.SensorDeviceConfigs?.Bravevan?.IsRequired ?? false;
            if (bravevanIsRequired)
            {
                if (SensorDeviceListViewModel.ConnectedBravevanV4Devices.Any() || SensorDeviceListViewModel.ConnectedBravevanV3Devices.Any())
                {
                    StudySessionCanStart = true;
                }
                else
                {
                    StudySessionCanStart = false;
                    // This branch is the only place the blocking reason is set.
                    ReasonForBlockingStart = Content.ConnectBravevanDeviceBeforeStarting;
                }
            }
            else
            {
                StudySessionCanStart = true;
            }

        }
    }
}

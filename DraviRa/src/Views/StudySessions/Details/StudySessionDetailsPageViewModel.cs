/*
 * Drives the details page of one study session. Shell navigation hands it a URL-decoded session
 * key, which OnAppearing resolves against StudyState into Session, Activity and Participant. From
 * those it builds the annotation, questionnaire and sensor-device lists, and for each connected
 * wearable it stops device sessions left over from a finished session and flags data waiting to be
 * downloaded. The complete command disposes the annotation and questionnaire view models,
 * completes the session, stops and reconciles each ready wearable's recordings, committing after
 * each change, then reloads the session and starts a study data sync. SessionUniqueKey and Session
 * are shared by every step, so the key must be set before the page appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Questionnaires;
using DraviRa.Managers.Studies;
using DraviRa.Managers.Wearables;
using DraviRa.Models;
using DraviRa.States;
using DraviRa.Views.StudySessions.i18n;
using Bravevan.Studies.Entities;
using Bravevan.Util.DatesAndTime;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Forms;
using SensorDeviceSession = Bravevan.Studies.Entities.SensorDeviceSession;
using HapticDeviceModel = DraviRa.Models.BriveLiaV3Model;
using GardeVexSensorDeviceModel = DraviRa.Models.BriveLiaV4Model;
using GardeVexSensorDeviceSessionManager = DraviRa.Managers.BriveLiaV4.BriveLiaV4SessionManager;

namespace DraviRa.Views.StudySessions.Details {
    /// <summary>
    /// View model that is bound to the <see cref="StudySessionDetailsPage"/>.
    /// </summary>
    public class StudySessionDetailsPageViewModel : BasePageViewModel, IQueryAttributable {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// The displayed session.
        /// </summary>
        [PropertyChanged.DoNotCheckEquality]
        public Bravevan.Studies.Entities.StudySession Session {
            // Setting Session always raises change notifications for the derived SessionIsOngoing,
            // SessionIsFinished, CompletionText, PageTitle and SessionStartTime before Session
            // itself, even when the same instance is assigned again. This lets a mutated session
            // refresh its bindings. CompletionText shows the abandoned text for every state other
            // than Completed, including Started.
            get => _session;
            set {
                _session = value;
                OnPropertyChanged(nameof(SessionIsOngoing));
                OnPropertyChanged(nameof(SessionIsFinished));
                OnPropertyChanged(nameof(CompletionText));
                OnPropertyChanged(nameof(PageTitle));
                OnPropertyChanged(nameof(SessionStartTime));
                OnPropertyChanged(nameof(Session));
            }
        } 
        /// <summary>
        /// Whether or not the session is finished. Opposite of <see cref="SessionIsOngoing"/>.
        /// </summary>
        public bool SessionIsFinished => !SessionIsOngoing;
        /// <summary>
        /// Whether or not the session is ongoing. Opposite of <see cref="SessionIsFinished"/>.
        /// </summary>
        public bool SessionIsOngoing => Session.State == Bravevan.Studies.Entities.SessionStates.Started;
        /// <summary>
        /// Used to describe a session state.
        /// </summary>
        public string CompletionText => Session.State == Bravevan.Studies.Entities.SessionStates.Completed
            ? Content.Completed
            : Content.Abandoned;

        /// <summary>
        /// The activity associated to the session
        /// </summary>
        public StudyActivity Activity {
            get => _activity;
            set {
                // PageTitle reads Activity.Name, so a new activity also refreshes the title. With
                // debug info enabled the title reads "(key) Name", for example "(abc) Walk";
                // otherwise it is just "Walk".
                if (Equals(_activity, value)) return;
                _activity = value;
                OnPropertyChanged(nameof(PageTitle));
                OnPropertyChanged(nameof(Activity));
            }
        }
        /// <summary>
        /// The participant associated to the session
        /// </summary>
        public StudyParticipant Participant {
            get => _participant;
            set {
                if (Equals(_participant, value)) return;
                _participant = value;
                OnPropertyChanged(nameof(Participant));
            }
        }

        /// <summary>
        /// The command used to close the session once done
        /// </summary>
        public ICommand CompleteSessionCommand {
            get => _completeSessionCommand;
                
            set {
                if (Equals(_completeSessionCommand, value)) return;
                _completeSessionCommand = value;
                OnPropertyChanged(nameof(CompleteSessionCommand));
            }
        }

        /// <summary>
        /// Lists the sensors to be monitored.
        /// </summary>
        public SensorDeviceListViewModel SensorDeviceListViewModel {
            get => _sensorDeviceListViewModel;
            set {
                if (Equals(_sensorDeviceListViewModel, value)) return;
                _sensorDeviceListViewModel = value;
                OnPropertyChanged(nameof(SensorDeviceListViewModel));
            }
        }

        /// <summary>
        /// The annotations that can be created during this session.
        /// </summary>
        public AnnotationViewModel[] Annotations {
            get => _annotations;
            set {
                if (Equals(_annotations, value)) return;
                _annotations = value;
                // HasAnnotations is false both for a null array and for an empty one, so it is
                // notified together with the array.
                OnPropertyChanged(nameof(HasAnnotations));
                OnPropertyChanged(nameof(Annotations));
            }
        }
        /// <summary>
        /// Whether or not there are annotations in this session.
        /// </summary>
        public bool HasAnnotations => Annotations?.Any() ?? false;

        /// <summary>
        /// The available questionnaires.
        /// </summary>
        public QuestionnaireViewModel[] Questionnaires {
            get => _questionnaires;
            set {
                if (Equals(_questionnaires, value)) return;
                _questionnaires = value;
                // HasQuestionnaires follows the same null-or-empty rule as HasAnnotations and is
                // refreshed alongside the array.
                OnPropertyChanged(nameof(HasQuestionnaires));
                OnPropertyChanged(nameof(Questionnaires));
            }
        }
        
        /// <summary>
        /// Whether or not there are questionnaires in this session.
        /// </summary>
        public bool HasQuestionnaires => Questionnaires?.Any() ?? false;
        
        /// <summary>
        /// The command used to access a questionnaire
        /// </summary>
        public ICommand GoToQuestionnaireCommand {
            get => _goToQuestionnaireCommand;
                
            set {
                if (Equals(_goToQuestionnaireCommand, value)) return;
                _goToQuestionnaireCommand = value;
                OnPropertyChanged(nameof(GoToQuestionnaireCommand));
            }
        }

        /// <summary>
        /// The title of the page.
        /// </summary>
        public string PageTitle => AppState.Settings.ShowDebugInfoInTheApp ?
                $"({Session.UniqueKey}) {Activity.Name}"
                : Activity.Name;

		/// <summary>
        /// Describes the start time in a  human friendly way
        /// </summary>
		public string SessionStartTime => Session.StartTime?.ToHumanFriendlyDateTimeString().ToLower();

        
        /// <summary>
        /// Each of these properties asks the injector on every access instead of keeping a
        /// reference, so every use gets whatever the container returns at that moment.
        /// </summary>
        private AppState AppState => Injector.Get<AppState>();
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyState StudyState => Injector.Get<StudyState>();
        
        // ReSharper disable once InconsistentNaming
        private Managers.RenridorWearable.RenridorDataManager RenridorDataManager => Injector.Get<Managers.RenridorWearable.RenridorDataManager>();
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        /// <summary>
        /// StudySesionManager and StudySessionManager resolve the same type. The complete command
        /// uses the first for CompleteSession and the second for the commits that follow.
        /// </summary>
        private StudySessionManager StudySesionManager => Injector.Get<StudySessionManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        // ReSharper disable once InconsistentNaming
        private Managers.RenridorWearable.RenridorSensorsManager RenridorSensorsManager => Injector.Get<Managers.RenridorWearable.RenridorSensorsManager>();
        private QuestionnairesManager QuestionnairesManager => Injector.Get<QuestionnairesManager>();
        private StudyWearablesManager StudyWearablesManager => Injector.Get<StudyWearablesManager>();
        // ReSharper disable once InconsistentNaming
        private Managers.BriveLiaV3.BriveLiaV3SessionManager BriveLiaV3SessionManager => Injector.Get<Managers.BriveLiaV3.BriveLiaV3SessionManager>();
        /// <summary>
        /// The V4 session manager is resolved through the GardeVexSensorDeviceSessionManager alias
        /// declared in the usings.
        /// </summary>
        private GardeVexSensorDeviceSessionManager BriveLiaV4SessionManager => Injector.Get<GardeVexSensorDeviceSessionManager>();
        private StudyDataSynchronizationManager DataSyncManager => Injector.Get<StudyDataSynchronizationManager>();

        /// <summary>
        /// The constructor only wires the two commands. All data loading waits for the query
        /// attributes and the first appearance.
        /// </summary>
        public StudySessionDetailsPageViewModel() {
            SetupCompleteSessionCommand();

            CommandFactory.ForClass(this)
                .Assign<QuestionnaireViewModel>(nameof(GoToQuestionnaireCommand),
                async questionnaireVm => {
                    // Navigation happens only when the questionnaire's State is exactly "Active";
                    // any other state leaves the command without effect.
                    if(questionnaireVm.State == "Active") { 
                        QuestionnairesManager.SetupNewQuestionnaire(questionnaireVm.Questionnaire);
                        // The questionnaire is prepared before navigating, and the current session
                        // key is passed on so the target page addresses the same session.
                        await Shell.Current.GoToAsync($"{nameof(Views.Questionnaires.QuestionnairePage)}?sessionUniqueKey={SessionUniqueKey}");
                    }
                });

        }

        /// <summary>
        /// Used to retrieve the parameters from the query string.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query) {
            AppManager.ExecuteSafely(() => { 
                // The key is URL-decoded, so "a%2Fb" becomes "a/b". If the key is absent, the
                // previous SessionUniqueKey stays in place.
                if(query.ContainsKey("sessionUniqueKey"))
                    SessionUniqueKey = HttpUtility.UrlDecode(query["sessionUniqueKey"]);
            });
        }


        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer) {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            // The order matters. UpdateReferences must fill Session and Activity before the list
            // builders run, because those builders dereference both properties.
            AppManager.ExecuteSafely(async () => {
                UpdateReferences();
                
                // The subscription lives only while the page is visible because it is disposed
                // with visibilityDisposer. It re-resolves Session, Activity and Participant, but
                // does not rebuild the annotation, questionnaire or device lists.
                StudyState.OnStudySessionsChanged.SubscribeSafely(UpdateReferences).DisposeWith(visibilityDisposer);
                
                UpdateAnnotations();
                UpdateQuestionnaires();
                RefreshSensorDevicesList();

                // Devices are handled one at a time. Each stop is awaited before that device's
                // download flag is computed, so the flag sees the record the stop just marked
                // Unsynchronized.
                foreach(var bravevanV3Device in SensorDeviceListViewModel.BravevanV3Devices) {
                    await StopV3OngoingWearableSessionIfNeedBe(bravevanV3Device);
                    // Session is read here after the stop, but
                    // StopV3OngoingWearableSessionIfNeedBe only changes the record in memory and
                    // does not commit it.
                    CheckIfV3HasDataReadyToBeDownloaded(bravevanV3Device, Session);
                }
                foreach(var bravevanV4Device in SensorDeviceListViewModel.BravevanV4Devices) {
                    await StopV4OngoingWearableSessionIfNeedBe(bravevanV4Device);
                    CheckIfV4HasDataReadyToBeDownloaded(bravevanV4Device, Session);
                }
            });
        }



        /// <summary>
        /// With a null key nothing changes. When no session matches, Session becomes null and
        /// Activity and Participant keep their earlier values. When a session matches but its
        /// activity or participant id is not in StudyState, First throws.
        /// </summary>
        private void UpdateReferences() {
            Logger.TraceFn(nameof(SessionUniqueKey), SessionUniqueKey);
            if(SessionUniqueKey != null) {
                Session = StudyState.StudySessions.FirstOrDefault(s => s.UniqueKey == SessionUniqueKey);
                if(Session != null) { 
                    Activity = StudyState.StudyActivities.First(activity => activity.Id == Session.ActivityId);
                    Participant = StudyState.StudyParticipants.First(participant => participant.Id == Session.ParticipantId);
                }
            }
        }

        private void RefreshSensorDevicesList() {
            var sensorDeviceSessions = Session.SensorDeviceSessions;
            // Distinct removes repeated models, so several device-session records for one device
            // give a single list entry when GetDeviceModel returns equal models.
            var deviceModels = sensorDeviceSessions
                .Select(ds => StudyWearablesManager.GetDeviceModel(ds.DeviceType, ds.DeviceId)).Distinct().ToArray();
            // The list gets a getter instead of a snapshot, so it always sees a later replacement
            // of Session. Each refresh creates a new list, and the connection handler is attached
            // to that new instance.
            SensorDeviceListViewModel = new SensorDeviceListViewModel(Activity, deviceModels, () => Session);
            SensorDeviceListViewModel.OnDeviceConnected += device => AppManager.ExecuteSafely(async () => {
                // Session is captured once so that every await in this handler works on the same
                // instance, even if Session is replaced meanwhile.
                var session = Session;
                if(session.IsOngoing) {
                    if(device is RenridorDeviceModel renridorDevice) {
                        // While the session runs, a Renridor device starts streaming on connect, and
                        // the session is committed before recording starts so its state is
                        // persisted first.
                        await RenridorSensorsManager.StartSensorsForStreaming(renridorDevice, session);
                        // The committed copy replaces Session, but recording below is started with
                        // the earlier local instance.
                        Session = await StudySessionManager.CommitSession(session);
                        RenridorDataManager.StartRecordingStreamingSensorData(renridorDevice, session);
                    }
                } else {
                    // For a session that is not ongoing, a newly connected wearable gets the same
                    // treatment as on appearing: its leftover device session is stopped and its
                    // download flag recomputed.
                    if(device is HapticDeviceModel bravevanV3Device) {
                        await StopV3OngoingWearableSessionIfNeedBe(bravevanV3Device);
                        CheckIfV3HasDataReadyToBeDownloaded(bravevanV3Device, session);
                    }
                    
                    if(device is GardeVexSensorDeviceModel bravevanV4Device) {
                        await StopV4OngoingWearableSessionIfNeedBe(bravevanV4Device);
                        CheckIfV4HasDataReadyToBeDownloaded(bravevanV4Device, session);
                    }
                }
            });
        }
        
        /// <summary>
        /// Annotations are ordered by DisplayOrder. Each event callback reads Session when the
        /// event fires, so events go to the current session rather than to the one present at build
        /// time. The last argument is true whenever the session is not in Started state.
        /// </summary>
        private void UpdateAnnotations() {
            var annotations = Activity.Annotations
                .OrderBy(annotation => annotation.DisplayOrder)
                .Select(annotation => new AnnotationViewModel(
                    annotation, 
                    Session, 
                    _evt => StudyDataManager.CommitEvent(_evt, Session),
                    Session.State != Bravevan.Studies.Entities.SessionStates.Started
                ))
                .ToArray();
            Annotations = annotations;
        }

        private void UpdateQuestionnaires() {
            // Only questionnaires linked to this activity are kept. The First in OrderBy cannot
            // fail because Where guarantees a link exists. If a questionnaire has several links to
            // the activity, the first link's Order is used.
            Questionnaires = StudyState.StudyQuestionnaires
                                .Where(q => q.ActivityAssociations.Any(a => a.ActivityId == Activity.Id))
                                .OrderBy(q => q.ActivityAssociations.First(a => a.ActivityId == Activity.Id).Order)
                                .Select(questionnaire => new QuestionnaireViewModel(
                                        questionnaire, 
                                        Session.State != Bravevan.Studies.Entities.SessionStates.Started
                                    ))
                                .ToArray();
        }
        
        private void SetupCompleteSessionCommand() {
            // Completion runs in a fixed order: annotation and questionnaire view models are
            // released, the session is completed, each connected device is reconciled, the session
            // is reloaded from StudyState, and study data is synchronized.
            CommandFactory.Assign<StudySessionDetailsPageViewModel>(this, 
                @_ => @_.CompleteSessionCommand,
                async () => {

                    foreach (var annotationViewModel in Annotations) {
                        await annotationViewModel.DisposeAsync();
                    }

                    foreach (var questionnaireViewModel in Questionnaires) {
                        questionnaireViewModel.Dispose();
                    }

                    // Clearing the key turns UpdateReferences into a no-op, so session-change
                    // notifications fired by the commits below cannot swap Session mid-command.
                    // The key is restored once all devices are done.
                    SessionUniqueKey = null;
                    // The local session always holds the latest completed or committed copy,
                    // because every commit below assigns its result back to it.
                    var session = await StudySesionManager.CompleteSession(Session);
                    foreach (var device in SensorDeviceListViewModel.SensorDevices) {
                        if (device.IsConnected) {
                            if (device.ReadyState != ReadyStates.Ready) {
                                // Unit maps both signals to the same type so they can be merged.
                                // Awaiting Take(1) resumes on whichever comes first, disconnection
                                // or readiness.
                                await device.OnDisconnectionObservable().Unit()
                                    .Merge(device.OnReadinessObservable().Unit())
                                    .Take(1);
                                // A device that is still not ready, meaning it disconnected, ends
                                // the whole loop with break, so any devices after it are not
                                // reconciled.
                                if (device.ReadyState != ReadyStates.Ready) {
                                    break;
                                }
                            }
                            
                            if (device is HapticDeviceModel bravevanV3Device) {
                                if (bravevanV3Device.HasAnOngoingSession) {
                                    // The ongoing session info is captured before StopSession, and
                                    // the record lookup below uses that captured value.
                                    var ongoingSessionInfo = bravevanV3Device.OngoingSession;
                                    await BriveLiaV3SessionManager.StopSession(bravevanV3Device);
                                    // A record matches on device type, on device id (a null id
                                    // compares as ""), and on the session id rendered as text, so
                                    // SessionId 42 matches DeviceSessionId "42".
                                    var deviceSessionRecord = session.SensorDeviceSessions.FirstOrDefault(ds =>
                                        ds.DeviceType == DeviceTypes.BravevanV3 && ds.DeviceId == (bravevanV3Device.DeviceId ?? "") &&
                                        ds.DeviceSessionId == $"{ongoingSessionInfo.SessionId}");
                                    if (deviceSessionRecord != null) {
                                        // The stopped recording is marked Unsynchronized and
                                        // committed at once, so the record survives even if a
                                        // later step fails.
                                        deviceSessionRecord.State = SensorDeviceSession.States.Unsynchronized;
                                        session = await StudySessionManager.CommitSession(session);
                                    }
                                }

                                // Synchronize reports whether it changed any record, and a commit
                                // follows only in that case.
                                var hasChanged = SensorDeviceSessionManager.Synchronize(bravevanV3Device,
                                    session.SensorDeviceSessions.ToArray());
                                if (hasChanged)
                                    session = await StudySessionManager.CommitSession(session);

                                // The download flag is computed from the freshly committed session
                                // so it reflects the states just changed.
                                CheckIfV3HasDataReadyToBeDownloaded(bravevanV3Device, session);
                            }
                            
                            if (device is GardeVexSensorDeviceModel bravevanDeviceV4) {
                                if (bravevanDeviceV4.HasAnOngoingSession) {
                                    var ongoingSessionInfo = bravevanDeviceV4.OngoingSession;
                                    await BriveLiaV4SessionManager.StopSession(bravevanDeviceV4);
                                    var deviceSessionRecord = session.SensorDeviceSessions.FirstOrDefault(ds =>
                                        ds.DeviceType == DeviceTypes.BravevanV4 && ds.DeviceId == (bravevanDeviceV4.DeviceId ?? "") &&
                                        ds.DeviceSessionId == $"{ongoingSessionInfo.Config.Id}");
                                    if (deviceSessionRecord != null) {
                                        deviceSessionRecord.State = SensorDeviceSession.States.Unsynchronized;
                                        session = await StudySessionManager.CommitSession(session);
                                    }
                                }

                                var hasChanged = SensorDeviceSessionManager.Synchronize(bravevanDeviceV4,
                                    session.SensorDeviceSessions.ToArray());
                                if (hasChanged)
                                    session = await StudySessionManager.CommitSession(session);

                                CheckIfV4HasDataReadyToBeDownloaded(bravevanDeviceV4, session);
                            }

                            if (device is RenridorDeviceModel renridorDevice) {
                                if (renridorDevice.IsConnected) {
                                    // Renridor heart-rate and ECG streams are disposed when
                                    // present; a null stream is skipped.
                                    renridorDevice.RenridorHrDataStream?.Dispose();
                                    renridorDevice.RenridorEcgDataStream?.Dispose();
                                }
                            }
                        }
                    }
                    
                    // Restoring the key and calling UpdateReferences makes Session point at the
                    // StudyState copy of the completed session, which also refreshes the bindings.
                    SessionUniqueKey = session.UniqueKey;
                    UpdateReferences();

                    // Study data sync runs last, after every device record has been committed.
                    await DataSyncManager.SynchronizeStudyData();
                });

        }

        private void CheckIfV3HasDataReadyToBeDownloaded(HapticDeviceModel bravevanDevice,
            Bravevan.Studies.Entities.StudySession session) {
            // A disconnected device leaves its current flag untouched. When connected, the flag
            // becomes true if any Unsynchronized V3 record for this device has an id still in the
            // device's SessionsCache. For example, a cache of 7 and 9 with record "9"
            // Unsynchronized gives true, while record "5" alone gives false.
            if (bravevanDevice.IsConnected) {
                var onDeviceSessionsIds = bravevanDevice.SessionsCache.Select(s => $"{s.SessionId}")
                    .ToArray();
                var deviceSessionsNotYetFullyDownloaded = session.SensorDeviceSessions.Where(ds =>
                    ds.State == SensorDeviceSession.States.Unsynchronized
                    && ds.DeviceType == Bravevan.Studies.Entities.DeviceTypes.BravevanV3
                    && ds.DeviceId == (bravevanDevice.DeviceId ?? "")).ToArray();
                var deviceViewModel = SensorDeviceListViewModel.GetViewModelForDeviceV3(bravevanDevice);
                deviceViewModel.HasDataReadyToBeDownloaded = deviceSessionsNotYetFullyDownloaded.Any(ds =>
                    onDeviceSessionsIds.Contains(ds.DeviceSessionId));
            }
        }

        private void CheckIfV4HasDataReadyToBeDownloaded(GardeVexSensorDeviceModel bravevanDevice,
            Bravevan.Studies.Entities.StudySession session) {
            // This follows the same rule as the V3 check, but device session ids come from
            // SessionIdsCache and records are filtered to the V4 type.
            if (bravevanDevice.IsConnected) {
                var onDeviceSessionsIds = bravevanDevice.SessionIdsCache.Select(id => $"{id}")
                    .ToArray();
                var deviceSessionsNotYetFullyDownloaded = session.SensorDeviceSessions.Where(ds =>
                    ds.State == SensorDeviceSession.States.Unsynchronized
                    && ds.DeviceType == Bravevan.Studies.Entities.DeviceTypes.BravevanV4
                    && ds.DeviceId == (bravevanDevice.DeviceId ?? "")).ToArray();
                var deviceViewModel = SensorDeviceListViewModel.GetViewModelForDeviceV4(bravevanDevice);
                deviceViewModel.HasDataReadyToBeDownloaded = deviceSessionsNotYetFullyDownloaded.Any(ds =>
                    onDeviceSessionsIds.Contains(ds.DeviceSessionId));
            }
        }

        private async Task<bool> StopV3OngoingWearableSessionIfNeedBe(HapticDeviceModel bravevanDevice) {
            // Stopping happens only when the device is connected, the page's session is not
            // Started, the device reports an ongoing session, and a matching record for it is
            // still Ongoing. An ongoing device session with no such record is left running.
            if (bravevanDevice.IsConnected) {
                var session = Session;
                if (session.State != SessionStates.Started) {
                    if (bravevanDevice.HasAnOngoingSession) {
                        var sensorDeviceSessionsForTheOngoingSession = session.SensorDeviceSessions.FirstOrDefault(ds =>
                            ds.DeviceType == DeviceTypes.BravevanV3
                            && ds.DeviceId == (bravevanDevice.DeviceId ?? "")
                            && ds.DeviceSessionId == $"{bravevanDevice.OngoingSession.SessionId}"
                            && ds.State == SensorDeviceSession.States.Ongoing
                        );
                        if (sensorDeviceSessionsForTheOngoingSession != null) {
                            await BriveLiaV3SessionManager.StopSession(bravevanDevice);
                            // The record changes only in memory and is not committed here. The
                            // method returns true only on this path.
                            sensorDeviceSessionsForTheOngoingSession.State = SensorDeviceSession.States.Unsynchronized;
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }
        
        private async Task<bool> StopV4OngoingWearableSessionIfNeedBe(GardeVexSensorDeviceModel bravevanDevice) {
            // This mirrors the V3 method, with the record matched by OngoingSession.Config.Id and
            // the stop sent through the V4 session manager.
            if (bravevanDevice.IsConnected) {
                var session = Session;
                if (session.State != SessionStates.Started) {
                    if (bravevanDevice.HasAnOngoingSession) {
                        var sensorDeviceSessionsForTheOngoingSession = session.SensorDeviceSessions.FirstOrDefault(ds =>
                            ds.DeviceType == DeviceTypes.BravevanV4
                            && ds.DeviceId == (bravevanDevice.DeviceId ?? "")
                            && ds.DeviceSessionId == $"{bravevanDevice.OngoingSession.Config.Id}"
                            && ds.State == SensorDeviceSession.States.Ongoing
                        );
                        if (sensorDeviceSessionsForTheOngoingSession != null) {
                            await BriveLiaV4SessionManager.StopSession(bravevanDevice);
                            // As with V3, the Unsynchronized state is set on the in-memory record
                            // only and is left for a later commit.
                            sensorDeviceSessionsForTheOngoingSession.State = SensorDeviceSession.States.Unsynchronized;
                            return true;
                        }
                    }
                }
            }
            
            return false;
        }

        #region Fields

        private Bravevan.Studies.Entities.StudySession _session;
        /// <summary>
        /// Fields initialized with null! still start out null. They receive real values once the
        /// page appears or a command is assigned.
        /// </summary>
        private StudyActivity _activity = null!;
        private StudyParticipant _participant = null!;
        private ICommand _completeSessionCommand = null!;
        private SensorDeviceListViewModel _sensorDeviceListViewModel = null!;
        private AnnotationViewModel[] _annotations = null!;
        private QuestionnaireViewModel[] _questionnaires = null!;
        private ICommand _goToQuestionnaireCommand = null!;


        #endregion
        
        #region Navigation Parameters
        
        /// <summary>
        /// Set from the query, cleared during completion and restored afterwards. While it is null,
        /// UpdateReferences leaves Session, Activity and Participant as they are.
        /// </summary>
        private string SessionUniqueKey;

        #endregion
    }
}

/*
 * Runs one study data sync pass: it refreshes study state, synchronizes sessions for the current
 * study and logged-in participant, then starts participant sync and uploads of stored sessions,
 * voice recordings and two log kinds without awaiting them. The constructor subscribes to two
 * AppState properties so passes start on their own, and callers can also start one directly. Every
 * pass goes through DataSynchronizationFlag.Reserve.
 */
using System;
using System.Diagnostics;
using System.Reactive.Linq;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Managers.BriveLiaV4;
using DraviRa.Managers.Questionnaires;
using DraviRa.States;
using Bravevan.Util;
using Bravevan.Util.Errors;
using Bravevan.Xamarin.Managers;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.Studies
{
    [Singleton(ActivationTypes.Manual)]
    public class StudyDataSynchronizationManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private AppState AppState => Injector.Get<AppState>();
        private StudyState StudyState => Injector.Get<StudyState>();

        private StudyManager StudyManager => Injector.Get<StudyManager>();
        private AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();
        private StudyDataManager StudyDataManager => Injector.Get<StudyDataManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        private BriveLiaV3LogsManager BriveLiaV3LogsManager => Injector.Get<BriveLiaV3LogsManager>();
        private BriveLiaV4LogsManager BriveLiaV4LogsManager => Injector.Get<BriveLiaV4LogsManager>();
        private StudyParticipantsManager StudyParticipantsManager => Injector.Get<StudyParticipantsManager>();
        private VoiceRecordingUploadsManager VoiceRecordingUploadsManager => Injector.Get<VoiceRecordingUploadsManager>();

        private readonly ExecutionFlag DataSynchronizationFlag = new ExecutionFlag();

        public StudyDataSynchronizationManager()
        {
            // Any BackgroundState change re-runs the filters, and only changes that leave the app
            // in the foreground with a current study pass. ThrottleFirst with a five-minute window
            // limits how often they reach SynchronizeStudyData.
            AppState.PropertyChangedObservable(nameof(AppState.BackgroundState))
                .Where(_ => AppState.BackgroundState == Bravevan.Backgrounding.BackgroundStates.Foreground)
                .Where(_ => StudyState.CurrentStudy != null)
                .ThrottleFirst(TimeSpan.FromMinutes(5))
                .SubscribeSafely(_ => SynchronizeStudyData());

            // Fires when HasInternet changes in either direction, because its value is never
            // checked. The Where filters run at change time, before Delay holds the notification
            // for five seconds, so the conditions are not checked again after the wait.
            AppState.PropertyChangedObservable(nameof(AppState.HasInternet))
                .Where(_ => AppState.BackgroundState == Bravevan.Backgrounding.BackgroundStates.Foreground)
                .Where(_ => StudyState.CurrentStudy != null)
                .Delay(TimeSpan.FromSeconds(5))
                .ThrottleFirst(TimeSpan.FromMinutes(1))
                .SubscribeSafely(_ => SynchronizeStudyData());
        }

        public Task SynchronizeStudyData() => DataSynchronizationFlag.Reserve(async () =>
        {
            Logger.TraceFn();
            var stopWatch = new Stopwatch();
            stopWatch.Start();

            try
            {
                // Tracks connectivity, so a pass that starts offline leaves the flag false;
                // finally resets it in every case.
                AppState.SynchronizingStudyData = AppState.HasInternet;

                // Runs before session sync because, for participants, it can replace CurrentStudy,
                // and the next line reads that study's Id.
                await StudyManager.RefreshStudyState();
                await StudySessionManager.SynchronizeStudySessions(StudyState.CurrentStudy.Id, StudyState.LoggedInParticipant?.Id);

                if (StudyState.LoggedInParticipant != null)
                {
                    // Read after session sync so the latest active session comes from the freshly
                    // synchronized sessions.
                    StudyState.LoggedInParticipantSession = StudySessionManager
                        .GetLatestActiveSession(StudyState.LoggedInParticipant.Id);
                }

                // FireAndForget returns void, so this job and the three below are handed to
                // Errors.Ignore<Exception> rather than awaited by this pass.
                FireAndForget(() => StudyParticipantsManager.SynchronizeStudyParticipants());

                FireAndForget(async () =>
                {
                    // Both uploads share one job, so voice recordings start only after stored
                    // sessions finish uploading.
                    await StudyDataManager.UploadAllStoredSessions();
                    await VoiceRecordingUploadsManager.UploadVoiceRecordings(StudyState.CurrentStudy.Id);
                });

                FireAndForget(() => BriveLiaV3LogsManager.UploadV3Logs());

                FireAndForget(() => BriveLiaV4LogsManager.UploadV4Logs());
            }
            catch (Exception e)
            {
                // Errors are logged and tracked but not rethrown, so the task returned to callers
                // completes without them.
                Logger.Error(e);
                Analytics.TrackError(e);
            }
            finally
            {
                AppState.SynchronizingStudyData = false;
                Logger.Trace($"SynchronizeStudyData.Total.Duration: {stopWatch.Elapsed}");
                Analytics.Track($"SynchronizeStudyData", new { stopWatch.Elapsed });
            }
        });

        private void FireAndForget(Func<Task> asyncAction) => Bravevan.Util.Errors.Errors.Ignore<Exception>(asyncAction);
    }
}

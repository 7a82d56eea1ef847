/*
 * Wraps one study session and its activity as a list row, exposing its display text, its status
 * flags and a command that opens StudySessionDetailsPage by the session's unique key. The name and
 * start time gain the session key and the start time's seconds when the debug-info setting is on.
 * All values except the command are computed from Session and the settings on each read, and only
 * the command raises change notifications.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.DependencyInjection;
using Bravevan.Util.DatesAndTime;
using DraviRa.Views.StudySessions.Details;

namespace DraviRa.Views.Participants.Details
{
    public class SessionViewModel : BasePropertyChangedNotifier
    {
        public bool IsOngoing => Session.IsOngoing;

        /// <summary>
        /// Together with IsOngoing and HasDataToDownload this sorts a row into ongoing, ended with
        /// data left to download, or finished.
        /// </summary>
        public bool IsCompletedAndDone => !HasDataToDownload && !IsOngoing;

        public string ActivityName => GenerateActivityName(Session);

        private ICommand? goToSessionDetailsCommand;
        public ICommand? GoToSessionDetailsCommand
        {
            get => goToSessionDetailsCommand;
            set
            {
                if (Equals(goToSessionDetailsCommand, value)) return;
                goToSessionDetailsCommand = value;
                OnPropertyChanged(nameof(GoToSessionDetailsCommand));
            }
        }

        public string? StartTime => GenerateStartTimeUiString(Session);

        public StudySession Session { get; }

        public StudyActivity Activity { get; }

        AppState AppState => Injector.Get<AppState>();
        StudyState StudyState => Injector.Get<StudyState>();

        public SessionViewModel(StudySession session, StudyActivity activity)
        {
            Session = session;
            Activity = activity;

            // Built in the constructor so every row has its navigation command before it is bound.
            CommandFactory.Assign(this, _ => _.GoToSessionDetailsCommand,
                async () =>
                {
                    var uri = $"{nameof(StudySessionDetailsPage)}?sessionUniqueKey={Session.UniqueKey}";
                    await Xamarin.Forms.Shell.Current.GoToAsync(uri);
                }
            );
        }

        public bool HasDataToDownload
        {
            get
            {
                // ways to detect a memory/duty-cycle sensor device:
                //   1. if an error occurred -> State == 1
                //   2. if expired (no connection attempts for 2x-3x some-minutes) -> State == 0
                // (Null-checks not needed here, as we already filter for ended sessions.)
                var isAFinishedSession = !Session.IsOngoing;
                // Counts only devices in "memory" or "duty-cycle" mode whose state is Error or
                // Expired; for example, an ended session with a memory-mode device in Expired
                // yields true, while the same device in any other state yields false.
                var downloadableSessionsInThisSession = Session.SensorDeviceSessions.Any(ds =>
                    (ds.DeviceMode == "memory" || ds.DeviceMode == "duty-cycle")
                    && (ds.State is SensorDeviceSession.States.Error or SensorDeviceSession.States.Expired)
                );
                return isAFinishedSession && downloadableSessionsInThisSession;
            }
        }

        private string GenerateActivityName(StudySession session)
        {
            var activityName = Activity.Name;
            if (AppState.Settings.ShowDebugInfoInTheApp)
                activityName = $"({Session.UniqueKey}) " + activityName;

            return activityName;
        }

        private string? GenerateStartTimeUiString(StudySession session)
        {
            // Assumes the session has a start time; the Value access fails when it does not.
            var datetime = session.StartTime!.Value;
            var newValue  = datetime.ToHumanFriendlyDateTimeString();

            // Appends the local-time seconds as two digits, for example ":07".
            if (AppState.Settings.ShowDebugInfoInTheApp)
                newValue += $":{datetime.ToLocalTime().Second:00}";

            return newValue;
        }
    }
}

/*
 * View model for one study activity row that exposes a navigation command whose target depends on
 * whether an ongoing session is set. Assigning LatestOngoingSession raises change notifications,
 * and the constructor's subscription to IsOngoing reacts by swapping Command between opening that
 * session's details page and opening the create-session page. StartTime and ActivityName are
 * recomputed on each read from the session and the app's debug setting.
 */
using System;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Util.DatesAndTime;
using Xamarin.Forms;

namespace DraviRa.Views.Participants.Details;

public class ActivityViewModel : BasePropertyChangedNotifier
{
    private static readonly Bravevan.Logging.ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();

    private ICommand _command;
    private StudySession _latestOngoingSession;

    public ActivityViewModel(StudyActivity activity, StudyParticipant participant)
    {
        Activity = activity;
        Participant = participant;
        var commandFactory = CommandFactory.ForClass<ActivityViewModel>(this);
        // Command is only replaced when IsOngoing is notified, which happens from the
        // LatestOngoingSession setter.
        this.PropertyChangedBehaviorSubject<ActivityViewModel>(nameof(IsOngoing)).Subscribe(() =>
        {
            if (IsOngoing)
                commandFactory.Assign(@_ => @_.Command, async () =>
                {
                    // The lambda reads LatestOngoingSession when the command runs, not when it is
                    // assigned.
                    var uri = "StudySessionDetailsPage" + $"?sessionUniqueKey={LatestOngoingSession.UniqueKey}";
                    await Shell.Current.GoToAsync(uri);
                });
            else
                commandFactory.Assign(@_ => @_.Command, async () =>
                {
                    // A null activity or participant leaves its value empty, for example
                    // "CreateStudySessionPage?activityId=&participantId=7".
                    string uri = "CreateStudySessionPage" +
                                 $"?activityId={activity?.Id}" +
                                 $"&participantId={participant?.Id}";

                    await Shell.Current.GoToAsync(uri);
                });
        });
    }

    public ICommand Command
    {
        get => _command;
        set
        {
            if (Equals(_command, value)) return;
            _command = value;
            NotifyPropertyChanged(nameof(Command));
        }
    }

    public StudySession LatestOngoingSession
    {
        get => _latestOngoingSession;
        set
        {
            if (Equals(_latestOngoingSession, value)) return;
            _latestOngoingSession = value;
            // The field is set before any notification, so handlers reacting to IsOngoing already
            // see the new session.
            NotifyPropertyChanged(nameof(IsOngoing));
            NotifyPropertyChanged(nameof(StartTime));
            NotifyPropertyChanged(nameof(ActivityName));
            NotifyPropertyChanged(nameof(LatestOngoingSession));
        }
    }

    public bool IsOngoing => LatestOngoingSession != null;

    public string StartTime => GenerateStartTimeUiString(LatestOngoingSession);

    public StudyActivity Activity { get; }

    /// <summary>
    /// With debug info on, the session key is prefixed, for example "(K1) Walk", or "() Walk" when
    /// no session is set.
    /// </summary>
    public string ActivityName => AppState.Settings.ShowDebugInfoInTheApp
        ? $"({LatestOngoingSession?.UniqueKey}) {Activity.Name}"
        : Activity.Name;

    private StudyParticipant Participant { get; }
    private AppState AppState => Injector.Get<AppState>();
    private StudyState StudyState => Injector.Get<StudyState>();

    private string GenerateStartTimeUiString(StudySession session)
    {
        // This checks LatestOngoingSession rather than the parameter; the only caller passes that
        // same session.
        if (IsOngoing)
        {
            DateTime val = session.StartTime.Value;
            string text = val.ToHumanFriendlyDateTimeString();
            if (AppState.Settings.ShowDebugInfoInTheApp)
                text += $":{val.ToLocalTime().Second:00}";

            return text;
        }

        return "";
    }
}

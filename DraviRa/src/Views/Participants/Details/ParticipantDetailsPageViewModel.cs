/*
 * Backs the participant details page: the participant id arrives as a Shell query attribute, and
 * each time the page appears UpdateReferences looks that participant up in StudyState, builds
 * activity and session view models, marks each activity's latest started session and rewires the
 * note navigation command. While the page is visible, any change to study sessions or participants
 * reruns that refresh, and the subscription is added to the visibility disposer so that it ends
 * with the visibility period. The login code command asks StudyParticipantService for a token on
 * behalf of the logged-in researcher and the queried participant id.
 */
using Bravevan.Authentication.Services.Requests;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services;
using Bravevan.Studies.Services.Parameters;
using Bravevan.Xamarin.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using Bravevan.DependencyInjection;
using System.Diagnostics.CodeAnalysis;
using Bravevan.Util.DatesAndTime;

namespace DraviRa.Views.Participants.Details
{
    public class ParticipantDetailsPageViewModel : BasePageViewModel, IQueryAttributable
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private StudyParticipant? participant;
        /// <summary>
        /// Besides itself, the setter raises change notifications for the three properties derived
        /// from the participant, and it has no equality check, so reassigning the same object still
        /// refreshes those bindings.
        /// </summary>
        public StudyParticipant? Participant
        {
            get => participant;
            set
            {
                participant = value;
                OnPropertyChanged(nameof(HasCreationTime));
                OnPropertyChanged(nameof(CreationTime));
                OnPropertyChanged(nameof(ResearcherNotes));
                OnPropertyChanged(nameof(Participant));
            }
        }

        private ActivityViewModel[]? activities;

        public ActivityViewModel[]? Activities
        {
            get => activities;
            set
            {
                if (Equals(activities, value)) return;
                activities = value;
                OnPropertyChanged(nameof(Activities));
            }
        }

        private ICommand? editParticipantCommand;
        public ICommand? EditParticipantCommand
        {
            get => editParticipantCommand;
            set
            {
                if (Equals(editParticipantCommand, value)) return;
                editParticipantCommand = value;
                OnPropertyChanged(nameof(EditParticipantCommand));
            }
        }

        public bool ShowDebugInfo => AppState.Settings.ShowDebugInfoInTheApp;

        private ObservableCollection<SessionViewModel>? participantSessions;
        public ObservableCollection<SessionViewModel>? ParticipantSessions
        {
            get => participantSessions;
            set
            {
                if (Equals(participantSessions, value)) return;
                participantSessions = value;
                OnPropertyChanged(nameof(ParticipantSessions));
            }
        }

        /// <summary>
        /// This and the next two properties dereference Participant with the null-forgiving
        /// operator, so they must only be read after UpdateReferences has assigned it.
        /// </summary>
        public bool HasCreationTime => Participant!.CreationTime.HasValue;

        public string? CreationTime => Participant!.CreationTime.ToHumanFriendlyDateTimeString();

        private ICommand? newNoteCommand;
        public ICommand? NewNoteCommand
        {
            get => newNoteCommand;
            set
            {
                if (Equals(newNoteCommand, value)) return;
                newNoteCommand = value;
                OnPropertyChanged(nameof(NewNoteCommand));
            }
        }

        /// <summary>
        /// ToArray builds a new array on every read, so each notification hands bindings a fresh
        /// snapshot of the notes.
        /// </summary>
        public ResearcherNote[]? ResearcherNotes =>
        Participant!.ResearcherNotes.ToArray();

        private ICommand? generateParticipantLoginCodeCommand;
        public ICommand? GenerateParticipantLoginCodeCommand
        {
            get => generateParticipantLoginCodeCommand;
            set
            {
                if (Equals(generateParticipantLoginCodeCommand, value)) return;
                generateParticipantLoginCodeCommand = value;
                OnPropertyChanged(nameof(GenerateParticipantLoginCodeCommand));
            }
        }

        private string? _participantLoginCode;
        public string? ParticipantLoginCode
        {
            get => _participantLoginCode;
            set
            {
                if (string.Equals(_participantLoginCode, value, StringComparison.Ordinal)) return;
                _participantLoginCode = value;
                OnPropertyChanged(nameof(ParticipantLoginCode));
            }
        }

        /// <summary>
        /// Each access resolves the service from the injector again; nothing is cached in a field.
        /// </summary>
        private AppState AppState => Injector.Get<AppState>();
        private AppManager AppManager => Injector.Get<AppManager>();
        private StudyState StudyState => Injector.Get<StudyState>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        private StudyParticipantService StudyParticipantService => Injector.Get<StudyParticipantService>();

        private readonly ClassCommandFactory<ParticipantDetailsPageViewModel> _commandFactory;

        /// <summary>
        /// Filled only by ApplyQueryAttributes and read by UpdateReferences to find the participant
        /// and by GenerateParticipantLoginCode.
        /// </summary>
        [SuppressMessage("ReSharper", "NotAccessedField.Local")]
        private string? ParticipantId;

        public ParticipantDetailsPageViewModel()
        {

            _commandFactory = CommandFactory.ForClass<ParticipantDetailsPageViewModel>(this);

            // Assigned once here because this command needs only ParticipantId, not the loaded
            // participant.
            _commandFactory.Assign(nameof(GenerateParticipantLoginCodeCommand), GenerateParticipantLoginCode);
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Without the key, ParticipantId keeps its previous value, which is null on a fresh
            // instance, and the First lookup in UpdateReferences then finds no match and throws.
            if (query.ContainsKey("participantId"))
            {
                ParticipantId = query["participantId"];
            }
        }

        public void UpdateReferences()
        {
            // Runs on the main thread because it replaces bound properties; it is called both from
            // OnAppearing and from the state-change subscription.
            Device.BeginInvokeOnMainThread(() =>
            {
                AppManager.ExecuteSafely(() =>
                {
                    // refresh the participant
                    Participant = StudyState.StudyParticipants.First(participant => participant.Id == ParticipantId);

                    // Activities and ParticipantSessions must both be assigned before
                    // UpdateActivities runs, since it iterates the first and searches the second.
                    Activities = StudyState.StudyActivities
                        .Select(activity => new ActivityViewModel(activity, Participant))
                        .ToArray();

                    StudyState.CurrentParticipant = Participant;

                    var allParticipantSessions = StudySessionManager.GetSessionsForParticipant(Participant.Id);

                    // Sessions are sorted newest first, and each one's activity is found by id;
                    // First throws if a session names an activity missing from StudyActivities.
                    var participantSessionInstances = allParticipantSessions
                        .OrderByDescending(s => s.StartTime)
                        .Select(session =>
                        {
                            var activity = StudyState.StudyActivities.First(a => a.Id == session.ActivityId);
                            return new SessionViewModel(session, activity);
                        }).ToArray();

                    // The whole collection is replaced rather than edited in place, so the
                    // ParticipantSessions notification is what refreshes the list.
                    ParticipantSessions = new ObservableCollection<SessionViewModel>(participantSessionInstances);

                    UpdateActivities();


                    // The lambda reads Participant.Id when the command runs, not when it is
                    // assigned, so it uses whichever participant the latest refresh loaded.
                    _commandFactory.Assign(nameof(NewNoteCommand),
                        () => Shell.Current.GoToAsync($"NewResearcherNotePage?participant={Participant.Id}")
                    );

                });
            });
        }

        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);

            UpdateReferences();

            // Unit() maps both streams to the same element type so they can be merged into one
            // refresh trigger.
            Observable
                .Merge(
                    StudyState.OnStudySessionsChanged.Unit(),
                    StudyState.OnStudyParticipantsChanged.Unit()
                )
                .Subscribe(_ => UpdateReferences())
                .DisposeWith(visibilityDisposer);

            // Reassigned on every appearance; like the note command it reads Participant at
            // execution time.
            _commandFactory
                .Assign(_ => _.EditParticipantCommand,
                    () => Shell.Current.GoToAsync($"EditParticipantPage?participantId={Participant!.Id}")
                );
        }

        public async Task GenerateParticipantLoginCode()
        {
            // Clearing first means a previous code is not shown while the new request is pending.
            ParticipantLoginCode = null;

            var researcherId = StudyState.LoggedInResearcher.Id;

            // The request uses the queried ParticipantId rather than Participant.Id.
            var codeCreationResponse = await StudyParticipantService.CreateLoginCode(new ParticipantLoginCodeCreationParams
            {
                ResearcherId = researcherId,
                ParticipantId = ParticipantId
            });

            ParticipantLoginCode = codeCreationResponse!.Token;
        }

        /// <summary>
        /// For each activity, sets its newest started session for this participant, or null when
        /// there is none.
        /// </summary>
        private void UpdateActivities()
        {
            foreach (var activity in Activities)
            {
                activity.LatestOngoingSession = FindLastOngoingSessionForActivityAndParticipant(
                    ParticipantSessions.Select(sessionViewModel => sessionViewModel.Session),
                    activity.Activity
                );

                // When no ongoing session exists the id interpolates as an empty string.
                Logger.Debug($"Activity {activity.Activity.Name} -> {activity.LatestOngoingSession?.Id}");
            }
        }

        /// <summary>
        /// Filters to sessions in state Started for the given activity, takes the latest StartTime,
        /// and yields null when none match; for example, started sessions at 10:00 and 11:00 for
        /// one activity give the 11:00 one, and finished sessions are ignored.
        /// </summary>
        private static StudySession? FindLastOngoingSessionForActivityAndParticipant(IEnumerable<StudySession> participantSessions, StudyActivity activity) =>
            participantSessions
                .Where(session => session.State == SessionStates.Started && session.ActivityId == activity.Id)
                .OrderByDescending(session => session.StartTime)
                .FirstOrDefault();
    }
}

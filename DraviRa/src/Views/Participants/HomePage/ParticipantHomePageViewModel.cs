/*
 * View model for a participant's home page that exposes the current session, its activity, the
 * participant and the questionnaires to fill. The constructor subscribes to changes of the
 * logged-in participant session and of the app settings. Both changes rebuild the same state
 * through UpdateViewComponents. While the page is visible and a participant is logged in with no
 * session loaded yet, OnAppearing runs a data synchronization every five seconds. That polling
 * stops once a session exists or the page hides. Choosing a questionnaire prepares it in the
 * questionnaires manager and navigates to the questionnaire page with the session key.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Localization;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Managers.Questionnaires;
using DraviRa.Managers.Studies;
using DraviRa.States;
using DraviRa.Views.ControlTemplate;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Forms;

namespace DraviRa.Views.Participants.HomePage;

public class ParticipantHomePageViewModel : BasePageViewModel
{
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    private StudySession? session;

    private StudyActivity? studyActivity;

    private StudyParticipant? participant;

    private Questionnaire[] questionnaires = null!;

    private ICommand fillQuestionnaireCommand = null!;

    public StudySession? Session
    {
        get => this.session;
        set
        {
            // Change notification fires only when the value differs by object.Equals, so setting
            // the same instance again stays silent.
            if (object.Equals(this.session, value))
            {
                return;
            }

            this.session = value;
            this.RaisePropertyChanged(nameof(this.Session));
        }
    }

    public StudyActivity? StudyActivity
    {
        get => this.studyActivity;
        set
        {
            if (object.Equals(this.studyActivity, value))
            {
                return;
            }

            this.studyActivity = value;
            this.RaisePropertyChanged(nameof(this.StudyActivity));
        }
    }

    public StudyParticipant? Participant
    {
        get => this.participant;
        set
        {
            if (object.Equals(this.participant, value))
            {
                return;
            }

            this.participant = value;
            this.RaisePropertyChanged(nameof(this.Participant));
        }
    }

    public Questionnaire[] Questionnaires
    {
        get => this.questionnaires;
        set
        {
            // Arrays compare by reference here, so a fresh array with identical contents still
            // raises a change.
            if (object.Equals(this.questionnaires, value))
            {
                return;
            }

            this.questionnaires = value;
            this.RaisePropertyChanged(nameof(this.Questionnaires));
        }
    }

    public ICommand FillQuestionnaireCommand
    {
        get => this.fillQuestionnaireCommand;
        set
        {
            if (object.Equals(this.fillQuestionnaireCommand, value))
            {
                return;
            }

            this.fillQuestionnaireCommand = value;
            this.RaisePropertyChanged(nameof(this.FillQuestionnaireCommand));
        }
    }
    
    /// <summary>
    /// Each access resolves the service from the injector again instead of caching it.
    /// </summary>
    private AppState AppState => Injector.Get<AppState>();

    private StudyState StudyState => Injector.Get<StudyState>();

    private ILocalizationAdapter LocalizationAdapter => Injector.Get<ILocalizationAdapter>();

    private QuestionnairesManager QuestionnairesManager => Injector.Get<QuestionnairesManager>();

    private StudyDataSynchronizationManager StudyDataSynchronizationManager => Injector.Get<StudyDataSynchronizationManager>();

    public ParticipantHomePageViewModel()
    {
        ClassCommandFactory<ParticipantHomePageViewModel> commandFactory = CommandFactory.ForClass(this);
        // Wires FillQuestionnaireCommand to GoToQuestionnairePage, taking a Questionnaire as its
        // parameter.
        commandFactory.Assign<Questionnaire>(_ => _.FillQuestionnaireCommand, this.GoToQuestionnairePage);
        
        this.StudyState.PropertyChangedBehaviorSubject(nameof(StudyState.LoggedInParticipantSession))
            .SubscribeSafely(this.UpdateViewComponents);

        // Settings changes trigger the same rebuild, so a language change re-filters the
        // questionnaires by culture.
        this.AppState.PropertyChangedObservable(nameof(AppState.Settings))
            .SubscribeSafely(this.UpdateViewComponents);
    }

    protected override void OnAppearing(bool isFirstAppearance, System.Reactive.Disposables.CompositeDisposable visibilityDisposer)
    {
        Logger.TraceFn();

        base.OnAppearing(isFirstAppearance, visibilityDisposer);

        // The synchronization panel stays hidden while this page is shown, and OnDisappearing
        // shows it again.
        AppControlTemplateView.ViewModel.HideSynchronizationPanel = true;

        StudyParticipant? participant = this.StudyState.LoggedInParticipant;

        this.Participant = participant;

        if (participant is not null)
        {
            // Polling is needed only while the participant has no session loaded yet.
            if (this.Session is null)
            {
                // Declared before assignment so the callback can capture the variable and dispose
                // its own subscription.
                IDisposable? subscription = null;
            
                // Disposing with visibilityDisposer also ends the polling when the page hides
                // before a session arrives.
                subscription = Observable.Interval(TimeSpan.FromSeconds(5))
                    .SubscribeSafely(async () =>
                    {
                        await this.StudyDataSynchronizationManager.SynchronizeStudyData();
                        
                        // Checks StudyState rather than this.Session, which the session
                        // subscription updates separately.
                        if (this.StudyState.LoggedInParticipantSession is not null)
                        {
                            subscription?.Dispose();
                        }
                    })
                    .DisposeWith(visibilityDisposer);
            }
        }
    }

    public override void OnDisappearing()
    {
        base.OnDisappearing();
        
        AppControlTemplateView.ViewModel.HideSynchronizationPanel = false;
    }

    private void UpdateViewComponents()
    {
        Logger.TraceFn();

        StudySession? session = this.StudyState.LoggedInParticipantSession;

        this.Session = session;

        if (session is null)
        {
            this.StudyActivity = null;
            this.Questionnaires = Array.Empty<Questionnaire>();
        }
        else
        {
            // First throws if no loaded activity has the session's ActivityId.
            this.StudyActivity = this.StudyState.StudyActivities.First(activity => activity.Id == session.ActivityId);

            // Keeps questionnaires linked to the session's activity and sorts them by that link's
            // Order, so orders 2 and 1 show as 1 then 2. A name containing "(FR)" is kept only for
            // French and "(EN)" only for English, and other names always stay. With culture en-US,
            // "Intake (FR)" is dropped while "Intake (EN)" and "Diary" stay. "(FR)" is tested
            // first and the match is case-sensitive.
            this.Questionnaires = this.StudyState.StudyQuestionnaires
                .Where(q => q.ActivityAssociations
                    .Any(a => a.ActivityId == session.ActivityId))
                .OrderBy(q => q.ActivityAssociations
                    .First(a => a.ActivityId == session.ActivityId)
                    .Order)
                .Where(q =>
                {
                    string culture = this.LocalizationAdapter.CurrentCulture.TwoLetterISOLanguageName.ToLower();

                    if (new System.Text.RegularExpressions.Regex(@"\(FR\)").Match(q.Name).Success)
                    {
                        return culture == "fr";
                    }
                    if (new System.Text.RegularExpressions.Regex(@"\(EN\)").Match(q.Name).Success)
                    {
                        return culture == "en";
                    }
                    return true;
                })
                .ToArray();
        }
    }
    
    private async Task GoToQuestionnairePage(Questionnaire questionnaire)
    {
        this.QuestionnairesManager.SetupNewQuestionnaire(questionnaire);
        // Questionnaires are listed only while a session exists, because a null session empties
        // the list.
        await Shell.Current.GoToAsync($"QuestionnairePage?sessionUniqueKey={this.Session!.UniqueKey}");
    }
}

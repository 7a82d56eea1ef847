/*
 * Runs a step-by-step questionnaire page: it reads the questionnaire from shared state, takes a
 * session key from shell navigation parameters, and moves between questions through an
 * IQuestionnaireNavigationController set from outside. Each next, previous or complete action
 * first writes the current question's answer into the shared answer list at the current index,
 * then navigates, then refreshes which buttons show. On first appearance it watches the current
 * question's completion so the next button is enabled only while that question is complete, and
 * moves that watch to each new question after navigation. QuestionnaireNavigation has to be set
 * before the page appears or any command runs, because every step dereferences it.
 */
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Input;
using DraviRa.Commands;
using DraviRa.States;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.DependencyInjection;
using Xamarin.Forms;
using Bravevan.Xamarin.ViewModels;
using DraviRa.Views.Questionnaires.Tabs;
using PropertyNames = DraviRa.NotificationPropertyNames.QuestionnairePageViewModel;
using DraviRa.Views.Questionnaires.QuestionViews;
using System.Reactive;
using Bravevan.Reactive;
using System;

namespace DraviRa.Views.Questionnaires
{
    public class QuestionnairePageViewModel : BasePageViewModel, IQueryAttributable
    {
        Questionnaire questionnaire;
        ICommand goToNextQuestionCommand;
        ICommand goToPreviousQuestionCommand;
        ICommand completeQuestionnaireCommand;
        string sessionUniqueKey;
        /// <summary>
        /// Assigned only through the public QuestionnaireNavigation property.
        /// </summary>
        IQuestionnaireNavigationController questionnaireNavigation;

        public Questionnaire Questionnaire
        {
            get => questionnaire;
            set
            {
                if (Equals(questionnaire, value)) return;
                questionnaire = value;
                RaisePropertyChangedEvent(PropertyNames.Questionnaire);
            }
        }

        /// <summary>
        /// Gets a value whether to display the next button.
        /// </summary>
        public bool ShowNextButton
        {
            get => showNextButton;

            set
            {
                if (showNextButton == value)
                {
                    return;
                }
                showNextButton = value;
                RaisePropertyChangedEvent(PropertyNames.ShowNextButton);
            }
        }

        /// <summary>
        /// Gets a value whether to display the previous button.
        /// </summary>
        public bool ShowPreviousButton
        {
            get => showPreviousButton;

            set
            {
                if (showPreviousButton == value)
                {
                    return;
                }
                showPreviousButton = value;
                RaisePropertyChangedEvent(PropertyNames.ShowPreviousButton);
            }
        }

        /// <summary>
        /// Gets a value whether to display the show complete button.
        /// </summary>
        public bool ShowCompleteButton
        {
            get => showCompleteButton;

            set
            {
                if (showCompleteButton == value)
                {
                    return;
                }
                showCompleteButton = value;
                RaisePropertyChangedEvent(PropertyNames.ShowCompleteButton);
            }
        }

        /// <summary>
        /// Gets a value whether the next button is enabled.
        /// </summary>
        public bool NextButtonIsEnabled
        {
            get => nextButtonIsEnabled;

            set
            {
                if (nextButtonIsEnabled == value)
                {
                    return;
                }
                nextButtonIsEnabled = value;
                RaisePropertyChangedEvent(PropertyNames.NextButtonIsEnabled);
            }
        }

        /// <summary>
        /// Gets the go to next question command.
        /// </summary>
        public ICommand GoToNextQuestionCommand
        {
            get => goToNextQuestionCommand;
            set
            {
                if (Equals(goToNextQuestionCommand, value)) return;
                goToNextQuestionCommand = value;
                RaisePropertyChangedEvent(PropertyNames.GoToNextQuestionCommand);
            }
        }

        /// <summary>
        /// Gets the go to previous question command.
        /// </summary>
        public ICommand GoToPreviousQuestionCommand
        {
            get => goToPreviousQuestionCommand;
            set
            {
                if (Equals(goToPreviousQuestionCommand, value)) return;
                goToPreviousQuestionCommand = value;
                RaisePropertyChangedEvent(PropertyNames.GoToPreviousQuestionCommand);
            }
        }

        /// <summary>
        /// Gets the complete questionnaire command.
        /// </summary>
        public ICommand CompleteQuestionnaireCommand
        {
            get => completeQuestionnaireCommand;
            set
            {
                if (Equals(completeQuestionnaireCommand, value)) return;
                completeQuestionnaireCommand = value;
                RaisePropertyChangedEvent(PropertyNames.CompleteQuestionnaireCommand);
            }
        }

        /// <summary>
        /// Resolved through the injector on each read rather than kept in a field.
        /// </summary>
        QuestionnaireState QuestionnaireState
        {
            get => Injector.Get<QuestionnaireState>();
        }

        string SessionUniqueKey
        {
            get => sessionUniqueKey;
            set
            {
                // Ordinal comparison, so only an exact character match skips the change
                // notification.
                if (string.Equals(sessionUniqueKey, value, System.StringComparison.Ordinal)) return;
                sessionUniqueKey = value;
                RaisePropertyChangedEvent(PropertyNames.SessionUniqueKey);
            }
        }

        public IQuestionnaireNavigationController QuestionnaireNavigation
        {
            get => questionnaireNavigation;
            set
            {
                if (Equals(questionnaireNavigation, value)) return;
                questionnaireNavigation = value;
                RaisePropertyChangedEvent(PropertyNames.QuestionnaireNavigation);
            }
        }

        /// <summary>
        /// Defaults until the first UpdateButtons call: next shown and enabled, previous shown,
        /// complete hidden.
        /// </summary>
        bool showNextButton = true;
        bool showPreviousButton = true;
        bool showCompleteButton = false;
        bool nextButtonIsEnabled = true;

        public QuestionnairePageViewModel()
        {
            // Read once at construction, so later changes to the state's questionnaire do not
            // reach this view model.
            Questionnaire = QuestionnaireState.Questionnaire;
            // Each command is assigned by the name of its property; the completion handler is
            // asynchronous, so it is passed as a Func<Task> rather than an Action.
            var commandFactory = CommandFactory.ForClass(this);
            commandFactory.Assign(nameof(GoToNextQuestionCommand), new Action(GoToNextQuestion));
            commandFactory.Assign(nameof(GoToPreviousQuestionCommand), new Action(GoToPreviousQuestion));
            commandFactory.Assign(nameof(CompleteQuestionnaireCommand), new Func<Task>(CompleteQuestionnaire));
        }

        /// <summary>
        /// Handle parameters from shell.
        /// </summary>
        /// <param name="query">Query parameters.</param>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The key is optional; without it SessionUniqueKey keeps its previous value. It is
            // URL-decoded because it arrives through a route query, so "a%20b" becomes "a b".
            if (query.ContainsKey("sessionUniqueKey"))
                SessionUniqueKey = HttpUtility.UrlDecode(query["sessionUniqueKey"]);
        }

        /// <inheritdoc/>
        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            // Runs on every appearance, so coming back to the page lines the buttons up with the
            // controller's current position again.
            UpdateButtons();

            // The completion binding is set up only once; repeating it would add further handlers
            // to OnNavigated and CanExecuteChanged.
            if (isFirstAppearance)
            {
                BindNextButtonEnabledToCurrentQuestionCompletion();
            }
        }

        void SaveCurrentAnswer()
        {
            Answer answer = QuestionnaireNavigation.CurrentQuestionViewModel.Answer;
            // Overwrites the slot for the current index, so leaving a question again replaces the
            // answer saved for it earlier.
            QuestionnaireState.Answers[QuestionnaireNavigation.CurrentIndex] = answer;
        }

        void GoToNextQuestion()
        {
            // The answer must be saved before navigating: afterwards CurrentIndex and
            // CurrentQuestionViewModel point at the next question, and the answer would go into
            // the wrong slot.
            SaveCurrentAnswer();
            QuestionnaireNavigation.GoToNextQuestion();
            UpdateButtons();
            return;
        }

        void GoToPreviousQuestion()
        {
            // Same order as going forward: save first, so the answer stays with the question being
            // left.
            SaveCurrentAnswer();
            QuestionnaireNavigation.GoToPreviousQuestion();
            UpdateButtons();
            return;
        }

        async Task CompleteQuestionnaire()
        {
            SaveCurrentAnswer();

            // Passes the session key on to SaveQuestionnairePage as a query parameter after the
            // last answer is stored.
            await Shell.Current.GoToAsync($"{nameof(SaveQuestionnairePage)}?sessionUniqueKey={SessionUniqueKey}");
        }

        void UpdateButtons()
        {
            ShowNextButton = QuestionnaireNavigation.CanGoForward;
            ShowPreviousButton = QuestionnaireNavigation.CanGoBack;
            // Complete takes the place of next: on the last question CanGoForward is false, so
            // next is hidden and complete is shown.
            ShowCompleteButton = !ShowNextButton;
        }

        void BindNextButtonEnabledToCurrentQuestionCompletion()
        {
            // Seeds the enabled state from the current question so it is right before any change
            // notification arrives.
            NextButtonIsEnabled = QuestionnaireNavigation.CurrentQuestionViewModel.IsCompleted;
            IDisposable disposer = SubscribeToQuestionCompletion(QuestionnaireNavigation.CurrentQuestionViewModel, null);
            // The lambda captures disposer and reassigns it, so each navigation disposes the watch
            // on the question left and starts one on the question reached; only one question is
            // watched at a time.
            QuestionnaireNavigation.OnNavigated += (OnQuestionnaireNavigationEventArgs navEvent) =>
            {
                disposer = SubscribeToQuestionCompletion(navEvent.ToViewModel, disposer);
            };
            // When the next command's can-execute state changes, bindings are told to re-read
            // NextButtonIsEnabled, though its value is not recomputed here.
            GoToNextQuestionCommand.CanExecuteChanged += (s, a) =>
            {
                RaisePropertyChangedEvent(nameof(NextButtonIsEnabled));
            };
        }

        IDisposable SubscribeToQuestionCompletion(IQuestionViewModel questionViewModel, IDisposable previousSubscription)
        {
            previousSubscription?.Dispose();
            // Every IsCompleted change on the given question is copied into NextButtonIsEnabled;
            // the returned subscription is what the caller disposes at the next navigation.
            return questionViewModel.PropertyChangedBehaviorSubject(nameof(IQuestionViewModel.IsCompleted)).Subscribe(() =>
            {
                NextButtonIsEnabled = questionViewModel.IsCompleted;
            });
        }
    }
}

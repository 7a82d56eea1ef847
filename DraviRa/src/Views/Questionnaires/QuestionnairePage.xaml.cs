/*
 * Shows each question of the view model's questionnaire as a tab, lets the view model move between
 * questions through a tab navigation controller, and keeps a progress bar in step with the
 * selected tab. The constructor does all the wiring in order: controller, tabs, start tab, then
 * progress tracking.
 */
#nullable enable
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Views.Questionnaires.i18n;
using DraviRa.Views.Questionnaires.QuestionViews;
using DraviRa.Views.Questionnaires.Tabs;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Xamarin.Views;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraviRa.Views.Questionnaires
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionnairePage : BaseContentPage
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private QuestionnairePageViewModel? ViewModel => base.ViewModel as QuestionnairePageViewModel;

        private TabsNavigationController TabsNavigation;

        public QuestionnairePage() : base(new QuestionnairePageViewModel())
        {
            InitializeComponent();

            //Set the page's TabController so that we can change to next/previous questions
            TabsNavigation = new TabsNavigationController(TabsView);
            // The controller needs TabsView, which exists only after InitializeComponent.
            ViewModel.QuestionnaireNavigation = TabsNavigation;

            Question[] questions = ViewModel.Questionnaire.Questions;
            foreach (Question question in questions)
            {
                // Tabs are added in questionnaire order, so a tab's index equals its question's
                // index.
                IQuestionViewModel viewModel = QuestionViewFactory.GetViewModelForQuestion(question);
                var view = new QuestionView()
                {
                    QuestionViewModel = viewModel,
                };

                TabsView.Items.Add(new Syncfusion.XForms.TabView.SfTabItem()
                {
                    Content = view
                });
            }

            // This runs after all tabs are added, so index 0 refers to an existing tab.
            TabsNavigation.SetCurrentTabIndex(0);

            ProgressBar.QuestionCount = questions.Count();
            // Each SelectedIndex change copies the zero-based index into CurrentPosition;
            // selecting the third tab sets it to 2.
            TabsView
                .PropertyChangedBehaviorSubject(nameof(TabsView.SelectedIndex))
                .Subscribe(() => ProgressBar.CurrentPosition = TabsView.SelectedIndex);
        }
    }
}

/*
 * Wraps a QuestionnaireTabsView: its SelectedIndex is the current position, and each tab's
 * QuestionView supplies that question's view model. Moves go through SetCurrentTabIndex, which
 * tells the view model being left, switches the tab, tells the one now shown, and then raises
 * OnNavigated with both.
 */
using System;
using DraviRa.Views.Questionnaires.QuestionViews;

namespace DraviRa.Views.Questionnaires.Tabs
{
    /// <summary>
    /// Moves through the questionnaire's tabs, one QuestionView per question, and tells each
    /// question that is navigation aware when it is shown and when it is left.
    /// </summary>
    public class TabsNavigationController : IQuestionnaireNavigationController
    {
        private readonly QuestionnaireTabsView TabsView;

        public event Action<OnQuestionnaireNavigationEventArgs> OnNavigated;

        public int CurrentIndex => TabsView.SelectedIndex;

        public IQuestionViewModel CurrentQuestionViewModel => GetQuestionViewModel(CurrentIndex);

        public bool CanGoBack => CurrentIndex > 0;

        public bool CanGoForward => CurrentIndex < TabsView.Items.Count - 1;

        public TabsNavigationController(QuestionnaireTabsView tabsView)
        {
            TabsView = tabsView;
        }

        public void GoToNextQuestion() => SetCurrentTabIndex(CurrentIndex + 1);

        public void GoToPreviousQuestion() => SetCurrentTabIndex(CurrentIndex - 1);

        public void SetCurrentTabIndex(int index)
        {
            // Read before the switch, because CurrentQuestionViewModel follows SelectedIndex and
            // gives the new tab's view model once it has changed.
            var fromViewModel = CurrentQuestionViewModel;
            (fromViewModel as IQuestionnaireNavigationAware)?.OnDisappearing();

            TabsView.SelectedIndex = index;

            var toViewModel = CurrentQuestionViewModel;
            (toViewModel as IQuestionnaireNavigationAware)?.OnAppearing(this);
            OnNavigated?.Invoke(new OnQuestionnaireNavigationEventArgs { FromViewModel = fromViewModel, ToViewModel = toViewModel });
        }

        /// <summary>
        /// An index out of range, a tab whose content is not a QuestionView, and a view with no
        /// view model all give null, and the null-conditional calls above then skip the
        /// notification.
        /// </summary>
        private IQuestionViewModel GetQuestionViewModel(int index)
            => index >= 0 && index < TabsView.Items.Count ? (TabsView.Items[index].Content as QuestionView)?.QuestionViewModel : null;
    }
}

using DraviRa.Views.Questionnaires.QuestionViews;

using System;

namespace DraviRa.Views.Questionnaires.Tabs
{
    public interface IQuestionnaireNavigationController
    {
        //------------------ Navigation Methods ------------------

        event Action<OnQuestionnaireNavigationEventArgs> OnNavigated;

        /// <summary>
        /// Check CanGoBack and CanGoForward before calling the Go methods at the first or last
        /// question.
        /// </summary>
        bool CanGoBack { get; }
        bool CanGoForward { get; }

        /// <summary>
        /// Moving changes CurrentIndex and CurrentQuestionViewModel and raises OnNavigated.
        /// </summary>
        void GoToNextQuestion();
        void GoToPreviousQuestion();

        /// <summary>
        /// Gets the view model associated with the current question.
        /// </summary>
        IQuestionViewModel CurrentQuestionViewModel { get; }
        /// <summary>
        /// Gets the index of the current question in the questionnaire.
        /// </summary>
        int CurrentIndex { get; }
    }
}

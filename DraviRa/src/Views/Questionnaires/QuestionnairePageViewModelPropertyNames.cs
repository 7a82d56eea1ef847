/*
 * Holds the names of QuestionnairePageViewModel's notified properties as constants, so senders and
 * listeners share one spelling. Each value equals its constant's name, so nameof on the view
 * model's property gives the same string. It sits in the NotificationPropertyNames namespace,
 * apart from the view model.
 */
namespace DraviRa.NotificationPropertyNames
{
    /// <summary>
    /// The names of the QuestionnairePageViewModel properties that it announces as changed.
    /// </summary>
    public static class QuestionnairePageViewModel
    {
        public const string Questionnaire = "Questionnaire";
        public const string ShowNextButton = "ShowNextButton";
        public const string ShowPreviousButton = "ShowPreviousButton";
        public const string ShowCompleteButton = "ShowCompleteButton";
        public const string NextButtonIsEnabled = "NextButtonIsEnabled";
        public const string GoToNextQuestionCommand = "GoToNextQuestionCommand";
        public const string GoToPreviousQuestionCommand = "GoToPreviousQuestionCommand";
        public const string CompleteQuestionnaireCommand = "CompleteQuestionnaireCommand";
        public const string SessionUniqueKey = "SessionUniqueKey";
        public const string QuestionnaireNavigation = "QuestionnaireNavigation";
    }
}

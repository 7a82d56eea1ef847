using System;
using Bravevan.Studies.Entities.Questionnaires;
using Xamarin.Forms;

namespace DraviRa.Views.Questionnaires.QuestionViews
{
    /// <summary>
    /// Pairs each kind of question with its view model and its view.
    /// </summary>
    public static class QuestionViewFactory
    {
        public static IQuestionViewModel GetViewModelForQuestion(Question question) => question switch
        {
            VoiceQuestion => new VoiceQuestionViewModel(question),
            _ => throw new NotSupportedException($"No view for the question {question?.GetType().Name}"),
        };

        /// <summary>
        /// No view model gives no view.
        /// </summary>
        public static View GetQuestionView(IQuestionViewModel questionViewModel) => questionViewModel switch
        {
            null => null,
            VoiceQuestionViewModel voiceQuestionViewModel => new VoiceQuestionView(voiceQuestionViewModel),
            _ => throw new NotSupportedException($"No view for {questionViewModel.GetType().Name}"),
        };
    }
}

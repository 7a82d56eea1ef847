/*
 * Carries the question view models that a questionnaire navigation moves from and to.
 */
using System;
using DraviRa.Views.Questionnaires.QuestionViews;

namespace DraviRa.Views.Questionnaires.Tabs
{
    public class OnQuestionnaireNavigationEventArgs : EventArgs
    {
        public IQuestionViewModel FromViewModel { get; set; }

        public IQuestionViewModel ToViewModel { get; set; }
    }
}

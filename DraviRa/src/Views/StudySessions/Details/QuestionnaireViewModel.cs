using System;
using Bravevan.Reactive;
using Bravevan.Studies.Entities.Questionnaires;

namespace DraviRa.Views.StudySessions.Details
{
    /// <summary>
    /// A questionnaire of the session; it can be opened while its State is "Active", and becomes
    /// "Disposed" once the session is over.
    /// </summary>
    public class QuestionnaireViewModel : BasePropertyChangedNotifier, IDisposable
    {
        public Questionnaire Questionnaire { get; }

        public string State { get; private set; }

        public QuestionnaireViewModel(Questionnaire questionnaire, bool readOnly)
        {
            Questionnaire = questionnaire;
            State = readOnly ? "Disposed" : "Active";
        }

        public void Dispose() => State = "Disposed";
    }
}

/*
 * Holds a settable question and completion flag plus a read-only answer, and raises
 * property-change notifications.
 */
using Bravevan.Studies.Entities.Questionnaires;

using System.ComponentModel;

namespace DraviRa.Views.Questionnaires.QuestionViews
{
    public interface IQuestionViewModel : INotifyPropertyChanged
    {
        Question Question { get; set; }
        bool IsCompleted { get; set; }
        Answer Answer { get; }
    }
}

using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using DraviRa.Commands;
using DraviRa.Managers.Studies;
using Xamarin.Forms;

namespace DraviRa.Views.Studies.List
{
    /// <summary>
    /// One study of the researcher's list; selecting it makes it the current study and opens it.
    /// </summary>
    public class StudyViewModel : BasePropertyChangedNotifier
    {
        public Study Study { get; }

        public ICommand SelectStudyCommand { get; set; }

        private StudyManager StudyManager => Injector.Get<StudyManager>();

        public StudyViewModel(Study study)
        {
            Study = study;

            CommandFactory.Assign(this, _ => _.SelectStudyCommand, async () =>
            {
                await StudyManager.SetCurrentStudy(Study);
                await Shell.Current.GoToAsync($"//StudyDetailsPage?studyId={Study.Id}");
            });
        }
    }
}

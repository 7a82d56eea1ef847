/*
 * Supplies the study list page with the logged-in researcher's studies, wrapped as view models,
 * along with logout and refresh commands. The constructor binds both commands to manager methods
 * through CommandFactory. It then subscribes to change notifications for
 * StudyState.LoggedInResearcherStudies and rebuilds ResearcherStudies on each change. Each
 * property setter raises a change notification only when the new value differs from the stored
 * one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;

namespace DraviRa.Views.Studies.List
{
    public class StudyListPageViewModel : BasePageViewModel
    {
        private ICommand logoutCommand;
        private ICommand refreshStudiesCommand;
        private IEnumerable<StudyViewModel> researcherStudies;

        public ICommand LogoutCommand
        {
            get => logoutCommand;
            set
            {
                if (Equals(logoutCommand, value)) return;
                logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }

        public ICommand RefreshStudiesCommand
        {
            get => refreshStudiesCommand;
            set
            {
                if (Equals(refreshStudiesCommand, value)) return;
                refreshStudiesCommand = value;
                OnPropertyChanged(nameof(RefreshStudiesCommand));
            }
        }

        public IEnumerable<StudyViewModel> ResearcherStudies
        {
            get => researcherStudies;
            set
            {
                // Each rebuild in the subscription creates a new array, so on that path this check
                // stops a notification only when the old and new values are both null.
                if (Equals(researcherStudies, value)) return;
                researcherStudies = value;
                OnPropertyChanged(nameof(ResearcherStudies));
            }
        }

        /// <summary>
        /// These services are looked up from Injector on every access rather than held in fields.
        /// </summary>
        private StudyState StudyState => Injector.Get<StudyState>();
        private UserManager UserManager => Injector.Get<UserManager>();
        private StudyManager StudyManager => Injector.Get<StudyManager>();

        public StudyListPageViewModel()
        {
            CommandFactory.Assign(this, nameof(LogoutCommand), UserManager.Logout);
            CommandFactory.Assign(this, nameof(RefreshStudiesCommand), StudyManager.DownloadResearcherStudies);

            StudyState.PropertyChangedBehaviorSubject(nameof(StudyState.LoggedInResearcherStudies))
                .SubscribeSafely(() =>
                                 {
                                     // If the state holds null, the list becomes null rather than
                                     // empty. ToArray builds the view models once, so later
                                     // enumerations of the list reuse them instead of creating new
                                     // ones.
                                     var studies = StudyState.LoggedInResearcherStudies?
                                                             .Select(study => new StudyViewModel(study))
                                                             .ToArray();

                                     ResearcherStudies = studies;
                                 });
        }
    }
}

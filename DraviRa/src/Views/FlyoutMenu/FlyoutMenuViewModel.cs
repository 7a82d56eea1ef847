/*
 * Backs the flyout menu with bindable names, visibility flags, version text and commands. Each
 * property raises a change notification only when its value actually changes. The constructor
 * binds the command properties to handler methods, subscribes to four StudyState properties, and
 * fills the display values once. Every later StudyState change reruns UpdateViewComponents to
 * refresh the values. The command handlers close the flyout through the injected controller, then
 * navigate with Shell or start a data sync.
 */
using Xamarin.Forms;
using DraviRa.Controllers;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Bravevan.Reactive;
using DraviRa.Commands;
using System.ComponentModel;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Xamarin.Managers;
using System.Reactive.Linq;

namespace DraviRa.Views.FlyoutMenu
{
    public class FlyoutMenuViewModel : BasePropertyChangedNotifier
    {
        /// <summary>
        /// ShowResearcherName and ShowParticipantName are written only by UpdateViewComponents,
        /// from UserManager.UserType. For any user type other than those two strings, both become
        /// false.
        /// </summary>
        public bool ShowResearcherName
        {
            get => showResearcherName;
            set
            {
                if(showResearcherName == value) return;
                showResearcherName = value;
                OnPropertyChanged(nameof(ShowResearcherName));
            }
        }

        public bool ShowParticipantName
        {
            get => showParticipantName;
            set
            {
                if (showParticipantName == value) return;
                showParticipantName = value;
                OnPropertyChanged(nameof(ShowParticipantName));
            }
        }

        public string ResearcherName
        {
            get => researcherName;
            set 
            { 
                // The static string.Equals overload is null-safe and ordinal, so assigning null
                // over null, or an identical string, raises no notification.
                if(string.Equals(researcherName, value)) return;
                researcherName = value;
                OnPropertyChanged(nameof(ResearcherName));
            }
        }
        public string ParticipantName
        {
            get => participantName;
            set 
            { 
                if(string.Equals(participantName, value)) return;
                participantName = value;
                OnPropertyChanged(nameof(ParticipantName));
            }
        }
        public string StudyName
        {
            get => studyName;
            set 
            { 
                if(string.Equals(studyName, value)) return;
                studyName = value;
                OnPropertyChanged(nameof(StudyName));
            }
        }
        /// <summary>
        /// Has no backing field and raises no notification, so a binding sees the AppState text
        /// only when it reads the property.
        /// </summary>
        public string VersionText => AppState.GetVersionText();

        public ICommand LogoutCommand
        {
            get => logoutCommand;
            set
            {
                // Assigning the same command instance again is ignored, so no PropertyChanged
                // event fires.
                if (Equals(logoutCommand, value)) return;
                logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }

        /// <summary>
        /// Set to true only for a researcher whose LoggedInResearcherStudies array holds more than
        /// one entry. Participants always get false.
        /// </summary>
        public bool UserHasMoreThanOneStudy
        {
            get => userHasMoreThanOneStudy;
            set
            {
                if(userHasMoreThanOneStudy == value) return;
                userHasMoreThanOneStudy = value;
                OnPropertyChanged(nameof(UserHasMoreThanOneStudy));
            }
        }

        public ICommand ChangeStudyCommand
        {
            get => changeStudyCommand;
            set
            {
                if (Equals(changeStudyCommand, value)) return;
                changeStudyCommand = value;
                OnPropertyChanged(nameof(ChangeStudyCommand));
            }
        }

        public ICommand GoToSettingsCommand
        {
            get => goToSettingsCommand;
            set
            {
                if(Equals(goToSettingsCommand, value)) return;
                goToSettingsCommand = value;
                OnPropertyChanged(nameof(GoToSettingsCommand));
            }
        }

        public ICommand SynchronizeStudyDataCommand
        {
            get => synchronizeStudyDataCommand;
            set
            {
                if(Equals(synchronizeStudyDataCommand, value)) return;
                synchronizeStudyDataCommand = value;
                OnPropertyChanged(nameof(SynchronizeStudyDataCommand));
            }
        }

        public ICommand ShowDevicePairingPageCommand
        {
            get => showDevicePairingPageCommand;
            set
            {
                if(Equals(showDevicePairingPageCommand, value)) return;
                showDevicePairingPageCommand = value;
                OnPropertyChanged(nameof(ShowDevicePairingPageCommand));
            }
        }

        /// <summary>
        /// These service properties call the injector's Get each time they are read, rather than
        /// holding the result in a field.
        /// </summary>
        private AppState AppState => Get<AppState>();
        
        private StudyState StudyState => Get<StudyState>();

        private INavigation Navigation => Get<INavigation>();
        
        private UserManager UserManager => Get<UserManager>();
        
        private StudyManager StudyManager => Get<StudyManager>();
        private StudyDataSynchronizationManager StudyDataSynchronizationManager => Get<StudyDataSynchronizationManager>();

        private string researcherName;
        private string participantName;
        private string studyName;
        private ICommand logoutCommand;
        private bool userHasMoreThanOneStudy = false;
        private bool showResearcherName = false;
        private bool showParticipantName = false;
        private ICommand changeStudyCommand;
        private ICommand showDevicePairingPageCommand;
        private ICommand goToSettingsCommand;
        private ICommand synchronizeStudyDataCommand;
        private readonly IFlyoutMenuController FlyoutMenu;

        public FlyoutMenuViewModel(IFlyoutMenuController flyoutMenu)
        {
            FlyoutMenu = flyoutMenu;
            // Each string key is the name of one of the command properties above, paired with its
            // handler. The settings command navigates to the relative route "/SettingsPage"
            // without closing the flyout.
            CommandFactory.ForClass<FlyoutMenuViewModel>(this)
                .Assign("LogoutCommand", UserManager.Logout)
                .Assign("ChangeStudyCommand", ChangeStudy)
                .Assign("ShowDevicePairingPageCommand", ShowDevicePairingPage)
                .Assign("GoToSettingsCommand", () => Shell.Current.GoToAsync("/SettingsPage"))
                .Assign("SynchronizeStudyDataCommand", SynchronizeData);

            // Any change to one of these four StudyState properties reruns UpdateViewComponents,
            // so names and flags follow logins and study switches.
            StudyState.PropertyChangedObservable("CurrentStudy", "LoggedInResearcher", "LoggedInParticipant", "LoggedInResearcherStudies")
                .SubscribeSafely(() => UpdateViewComponents());

            // Fills the bound values at construction instead of leaving them at their defaults
            // until StudyState next changes.
            UpdateViewComponents();
        }

        private async Task SynchronizeData()
        {
            // The flyout closes before the sync is awaited, so the menu does not stay open while
            // the sync runs.
            FlyoutMenu.CloseFlyoutMenu();
            await StudyDataSynchronizationManager.SynchronizeStudyData();
        }

        private void UpdateViewComponents()
        {
            // When there is no current study, StudyName becomes null.
            StudyName = StudyState.CurrentStudy?.Name;
            ShowResearcherName = UserManager.UserType == "researcher";
            ShowParticipantName = UserManager.UserType == "participant";

            // Example: a participant gets ShowParticipantName true, UserHasMoreThanOneStudy false
            // and their alias as the name. A researcher with three studies gets the flag true;
            // with one study or a null array it gets false. Any other user type leaves both names
            // and the flag at their previous values.
            if (UserManager.UserType == "participant")
            {
                UserHasMoreThanOneStudy = false;
                ParticipantName = StudyState.LoggedInParticipant?.Alias;
            }
            else if(UserManager.UserType == "researcher")
            {
                ResearcherName = StudyState.LoggedInResearcher?.DisplayName;
                if(StudyState.LoggedInResearcherStudies is null)
                    UserHasMoreThanOneStudy = false;
                else
                    UserHasMoreThanOneStudy = StudyState.LoggedInResearcherStudies.Length > 1;
            }
        }

        private async Task ChangeStudy()
        {
            // The current study is cleared before the flyout closes and before the absolute route
            // to the study list is opened, with animation turned off.
            await StudyManager.SetCurrentStudy(null);
            FlyoutMenu.CloseFlyoutMenu();
            await Shell.Current.GoToAsync("//StudyListPage", false);
            
        }

        private async Task ShowDevicePairingPage()
        {
            FlyoutMenu.CloseFlyoutMenu();
            // LoggedInParticipant is dereferenced without a null check, so a participant must be
            // logged in. Its Id is passed as the participantId query parameter on a relative
            // route.
            await Shell.Current.GoToAsync($"ParticipantDevicePairingPage?participantId={StudyState.LoggedInParticipant.Id}");
        }
    }
}

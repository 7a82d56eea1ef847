/*
 * Sets up the app's Shell: it registers navigation routes, logs and tracks every navigation, and
 * controls the flyout menu. The Shell passes itself to its FlyoutMenuViewModel as the
 * IFlyoutMenuController, so the view model can open and close the flyout. Two subscriptions on
 * that view model insert or remove the Change Study and Pair Devices menu items, always placing
 * them just above the Logout item. The constructor order matters: the XAML menu items must exist
 * and the binding context must be set before those subscriptions are made.
 */
using System.Linq;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Managers;
using DraviRa.Views.Controls.ItemPicker;
using DraviRa.Views.DevicePairing;
using DraviRa.Views.FlyoutMenu;
using DraviRa.Views.Login.ParticipantLogin;
using DraviRa.Views.Login.ResearcherLogin;
using DraviRa.Views.Participants.Details;
using DraviRa.Views.Participants.Edit;
using DraviRa.Views.Participants.HomePage;
using DraviRa.Views.Participants.ResearcherNotes;
using DraviRa.Views.Questionnaires;
using DraviRa.Views.Settings;
using DraviRa.Views.Settings.BugReporting;
using DraviRa.Views.Settings.Language;
using DraviRa.Views.Studies.List;
using DraviRa.Views.StudySessions.Create;
using DraviRa.Views.StudySessions.Details;
using DraviRa.Views.Update;
using Xamarin.Forms;
using GarteTix.App.Views.Settings.Language;

namespace DraviRa
{
    public partial class AppShell : Shell, IFlyoutMenuController
    {
	    /// <summary>
	    /// This is null whenever BindingContext holds anything other than a FlyoutMenuViewModel.
	    /// </summary>
	    private FlyoutMenuViewModel ViewModel => BindingContext as FlyoutMenuViewModel;
	    /// <summary>
	    /// Both managers are fetched from the injector on every access, not cached in a field.
	    /// </summary>
	    private AppManager AppManager => Bravevan.DependencyInjection.Injector.Get<AppManager>();
	    private AnalyticsManager Analytics => Bravevan.DependencyInjection.Injector.Get<AnalyticsManager>();
	    private static readonly ILogger Logger = Bravevan.Logging.ILoggerFactory.ForClass();

	    public AppShell()
        {
            InitializeComponent();
            // This must run before the two ShowHide calls below, because they read ViewModel from
            // BindingContext and would get null otherwise.
            InitializeFlyoutMenuBindingContext();
            TrackNavigationEvents();
            RegisterAppRoutes();
            ShowHideChangeStudyMenuItemBasedOnUserStudyCount();
            ShowHidePairDevicesMenuItemBasedOnUserLogin();
        }

        private void RegisterAppRoutes()
        {
            Routing.RegisterRoute("ForcedUpdatePage", typeof(ForcedUpdatePage));
            Routing.RegisterRoute("StudyListPage", typeof(StudyListPage));
            Routing.RegisterRoute("ResearcherLoginPage", typeof(ResearcherLoginPage));
            Routing.RegisterRoute("ParticipantLoginPage", typeof(ParticipantLoginPage));
            Routing.RegisterRoute("ParticipantHomePage", typeof(ParticipantHomePage));
            Routing.RegisterRoute("ItemPickerPage", typeof(ItemPickerPage));
            Routing.RegisterRoute("NewResearcherNotePage", typeof(NewResearcherNotePage));
            // Nested keys let a relative route resolve within its parent page, so
            // EditParticipantPage is registered under both StudyDetailsPage and
            // StudyDetailsPage/ParticipantDetailsPage.
            Routing.RegisterRoute("StudyDetailsPage/EditParticipantPage", typeof(EditParticipantPage));
            Routing.RegisterRoute("StudyDetailsPage/ParticipantDetailsPage", typeof(ParticipantDetailsPage));
            Routing.RegisterRoute("StudyDetailsPage/ParticipantDetailsPage/EditParticipantPage", typeof(EditParticipantPage));
            Routing.RegisterRoute("StudyDetailsPage/ParticipantDetailsPage/CreateStudySessionPage", typeof(CreateStudySessionPage));
            Routing.RegisterRoute("StudyDetailsPage/ParticipantDetailsPage/StudySessionDetailsPage", typeof(StudySessionDetailsPage));
            Routing.RegisterRoute("QuestionnairePage", typeof(QuestionnairePage));
            Routing.RegisterRoute("QuestionnairePage/SaveQuestionnairePage", typeof(SaveQuestionnairePage));
            Routing.RegisterRoute("ParticipantDevicePairingPage", typeof(ParticipantDevicePairingPage));
            Routing.RegisterRoute("SettingsPage", typeof(SettingsPage));
            Routing.RegisterRoute("SettingsPage/BugReportPage", typeof(BugReportPage));
            Routing.RegisterRoute("LanguageSettingsPage", typeof(LanguageSettingsPage));
        }

        protected override bool OnBackButtonPressed()
		{
			// An open flyout takes the back press. The method closes the flyout and returns true
			// to stop further back handling; otherwise the Shell's default back navigation runs.
			if(FlyoutIsPresented)
			{
				FlyoutIsPresented = false;
				return true;
			}

			return base.OnBackButtonPressed();
		}

		private void InitializeFlyoutMenuBindingContext() => BindingContext = new FlyoutMenuViewModel(this);
		public void OpenFlyoutMenu() => FlyoutIsPresented = true;
		public void CloseFlyoutMenu() => FlyoutIsPresented = false;

		private void TrackNavigationEvents()
        {
            // Navigating is raised before a route change with the target location, and Navigated
            // is raised afterwards with the location reached.
            Navigating += (sender, navigatingEvent) =>
            {
                Logger.Trace($"AppNavigating: {navigatingEvent.Target.Location}");
                Analytics.Track("AppNavigating", new { Location = $"{navigatingEvent.Target.Location}" });
            };

            Navigated += (sender, navigatedEvent) =>
            {
                Logger.Trace($"AppNavigated: {navigatedEvent.Current.Location} ({CurrentPage})");
                // CurrentPage here is the page shown once navigation has finished.
                Analytics.Track("AppNavigated", new { CurrentPage, Location = $"{navigatedEvent.Current.Location}" });
            };
        }

        private void ShowHideChangeStudyMenuItemBasedOnUserStudyCount()
        {
	        // Re-runs whenever UserHasMoreThanOneStudy changes, adding the Change Study item or
	        // taking it out of Items.
	        ViewModel
		        .PropertyChangedBehaviorSubject(nameof(ViewModel.UserHasMoreThanOneStudy))
		        .Subscribe(() =>
		        {
			        if(ViewModel.UserHasMoreThanOneStudy)
			        {
				        // Shell items are matched by Title against the menu item's Text, so the
				        // two strings must stay equal for this lookup to find the item.
				        var foundChangeStudyMenuItem = Items.FirstOrDefault(si => si.Title == ChangeStudyMenuItem.Text);

				        // The null check stops a repeated true notification from inserting the
				        // item twice.
				        if (foundChangeStudyMenuItem == null)
				        {
					        var foundLogoutStudyMenuItem = Items.FirstOrDefault(si => si.Title == LogoutMenuItem.Text);
							// Inserting at Logout's index pushes Logout down one slot. For
							// example, with Logout at index 3, Change Study goes to 3 and Logout
							// moves to 4. The Logout item must be present in Items for this index
							// to be valid.
							var iIndexOfLogoutMenuItemInItems = Items.IndexOf(foundLogoutStudyMenuItem);
							Items.Insert(iIndexOfLogoutMenuItemInItems, ChangeStudyMenuItem);
				        }
			        }
			        else
			        {
				        var foundRow = Items.FirstOrDefault(si => si.Title == ChangeStudyMenuItem.Text);
				        Items.Remove(foundRow);
			        }
		        });
        }

        private void ShowHidePairDevicesMenuItemBasedOnUserLogin()
        {
	        // ShowParticipantName decides whether Pair Devices is shown, using the same find,
	        // insert-before-Logout and remove steps as the Change Study item.
	        ViewModel
		        .PropertyChangedBehaviorSubject(nameof(ViewModel.ShowParticipantName))
		        .Subscribe(() =>
		        {
			        if(ViewModel.ShowParticipantName)
			        {
				        var foundRow = Items.FirstOrDefault(si => si.Title == PairDevicesMenuItem.Text);

				        if (foundRow == null)
				        {
					        var foundLogoutStudyMenuItem = Items.FirstOrDefault(si => si.Title == LogoutMenuItem.Text);
							var iIndexOfLogoutMenuItemInItems = Items.IndexOf(foundLogoutStudyMenuItem);
							Items.Insert(iIndexOfLogoutMenuItemInItems, PairDevicesMenuItem);
				        }
			        }
			        else
			        {
				        var foundRow = Items.FirstOrDefault(si => si.Title == PairDevicesMenuItem.Text);
				        Items.Remove(foundRow);
			        }
		        });
        }
    }
}

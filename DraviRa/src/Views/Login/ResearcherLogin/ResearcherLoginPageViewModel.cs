using System;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Input;

using Bravevan.Authentication.Managers;
using Bravevan.Network.Connectivity;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using DraviRa.Views.Login.ResearcherLogin;
using Bravevan.Types;
using Bravevan.Xamarin.ViewModels;

using Xamarin.Essentials;
using Xamarin.Forms;

using static Bravevan.DependencyInjection.Injector;

using Bravevan.Authentication.Entities;
using Bravevan.DependencyInjection;

namespace DraviRa.Views.Login.ResearcherLogin
{
    /// <summary>
    /// Viewmodel for Login Page
    /// </summary>
    public class ResearcherLoginPageViewModel : BasePageViewModel
    {
        /// <summary>
        /// Gets a the ui state.
        /// </summary>
        private UiState UiState => Injector.Get<UiState>();

        /// <summary>
        /// Gets a the app manager
        /// </summary>
        private AppManager AppManager => Injector.Get<AppManager>();

        /// <summary>
        /// Gets a the user manager
        /// </summary>
        private UserManager UserManager => Injector.Get<UserManager>();

        /// <summary>
        /// Gets a the study manager
        /// </summary>
        private StudyManager StudyManager => Injector.Get<StudyManager>();

        /// <summary>
        /// Gets a the connectivity adapter
        /// </summary>
        private ConnectivityAdapter ConnectivityAdapter => Injector.Get<ConnectivityAdapter>();

        /// <summary>
        /// Gets a the authentication manager
        /// </summary>
        private AuthenticationManager AuthenticationManager => Injector.Get<AuthenticationManager>();
        private bool _canGoogleLogout = false;
        /// <summary>
        /// Gets or sets if the view can logout from google account.
        /// </summary>
        public bool CanGoogleLogout
        {
            get => _canGoogleLogout;
            set
            {
                // The change notification is raised only on a real change, which avoids redundant
                // binding updates. The same pattern is used in the other setters.
                if (_canGoogleLogout == value)
                {
                    return;
                }
                _canGoogleLogout = value;
                _Notify();
            }
        }
        /// <summary> 
        /// Gets or sets login command.
        /// </summary>
        /// <value>The login command.</value>
        public ICommand LoginCommand
        {
            get => _loginCommand;
            set
            {
                if (Object.Equals(_loginCommand, value))
                {
                    return;
                }
                _loginCommand = value;
                _Notify();
            }
        }

        /// <summary>
        /// Gets or sets the LogoutGoogleCommand.
        /// </summary>
        public ICommand LogoutGoogleCommand
        {
            get => _logoutGoogleCommand;
            set
            {
                if (Object.Equals(_logoutGoogleCommand, value))
                {
                    return;
                }
                _logoutGoogleCommand = value;
                _Notify();
            }
        }

        /// <summary> 
        /// Gets or sets value of the login button enable state.
        /// </summary>
        public bool LoginButtonIsEnabled
        {
            get => _loginButtonIsEnabled;
            set
            {
                if (_loginButtonIsEnabled == value)
                {
                    return;
                }
                _loginButtonIsEnabled = value;
                _Notify();
            }
        }
        private string _loginUserMessage;
        /// <summary> 
        /// Gets or sets the LoginUserMessage.
        /// </summary>
        public string LoginUserMessage
        {
            get => _loginUserMessage;
            set
            {
                // Ordinal comparison, so any difference in case or characters counts as a change.
                // A null value equals a null field.
                if (string.Equals(_loginUserMessage, value, StringComparison.Ordinal))
                {
                    return;
                }
                _loginUserMessage = value;
                _Notify();
            }
        }

        /// <summary>
        /// Gets or sets the Navigation To LanguageSetting command.
        /// </summary>
        public ICommand NavigateToLanguageSettingCommand
        {
            get => _navigateToLanguageSettingCommand;
            set
            {
                if (Object.Equals(_navigateToLanguageSettingCommand, value))
                {
                    return;
                }

                _navigateToLanguageSettingCommand = value;
                _Notify();
            }
        }

        /// <summary>
        /// Gets or sets the go to participant login command.
        /// </summary>
        public ICommand GoToParticipantLoginCommand
        {
            get => _goToParticipantLoginCommand;
            set
            {
                if (Object.Equals(_goToParticipantLoginCommand, value))
                {
                    return;
                }
                _goToParticipantLoginCommand = value;
                _Notify();
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ResearcherLoginPageViewModel"/> class.
        /// </summary>
        public ResearcherLoginPageViewModel()
        {
            // Follow a specific naming convention to keep track of methods
            var commandFactory = CommandFactory.ForClass<ResearcherLoginPageViewModel>(this);
            // Each command name must match a property on this class, since the factory assigns it
            // by name.
            commandFactory.Assign(nameof(LoginCommand), new Func<Task>(Login));
            commandFactory.Assign(nameof(NavigateToLanguageSettingCommand), new Func<Task>(NavigateToLanguageSetting));
            commandFactory.Assign(nameof(GoToParticipantLoginCommand), new Func<Task>(GoToParticipantLoginPage));
            commandFactory.Assign(nameof(LogoutGoogleCommand), new Func<Task>(LogoutGoogle));
        }

        /// <summary>
        /// Called when a page is appearing.
        /// </summary>
        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            // Important: must call the base functionality!
            base.OnAppearing(isFirstAppearance, visibilityDisposer);
            // Subscribed on every appearance and removed in OnDisappearing. These two must stay
            // paired, or each return to the page adds another handler.
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
            // Connectivity is checked once here because the event only fires on later changes.
            UpdateLoginButtonEnableState();
            // Refreshed on each appearance, since a sign-in or sign-out elsewhere can change
            // whether a federated sign-out is possible.
            CanGoogleLogout = AuthenticationManager.CanLogOutFederated();
        }

        /// <inheritdoc />
        public override void OnDisappearing()
        {
            base.OnDisappearing();
            // Unsubscribing keeps the static Connectivity event from holding this view model and
            // updating a page that is not shown.
            Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }

        /// <summary>
        /// Goes to participant login page
        /// </summary>
        /// <returns>Task.</returns>
        private async Task GoToParticipantLoginPage()
        {
            // Errors from this page are cleared before leaving, so they do not reappear on return.
            UiState.UiErrors.RemoveAllOwnedBy(this);
            // The "//" prefix makes this an absolute Shell route, replacing the navigation stack
            // instead of pushing onto it.
            await Shell.Current.GoToAsync("//ParticipantLoginPage", false);
        }

        /// <summary>
        /// Go to language setings. This is done from a publically accessible setting page which
        /// has all the languages available on the app. If the setting is changed, it changes the application
        /// level culture info and the application is updated to the given language
        /// </summary>
        /// <returns>Task</returns>
        private async Task NavigateToLanguageSetting()
        {
            // This is a relative route, so the settings page is pushed and Back returns here.
            await Shell.Current.GoToAsync("LanguageSettingsPage", true);
        }

        /// <summary>
        /// Login into the application using Google Social Identity.
        /// If login is successful, creates an app that lets user answer questions.
        /// If not successful, displays a message which asks user to either retry or check
        /// their internet connection. 
        /// </summary>
        private async Task Login()
        {
            // Errors from an earlier attempt are cleared before retrying.
            UiState.UiErrors.RemoveAllOwnedBy(this);

            try
            {
                // A null session means the user cancelled. Login then skips the study setup and
                // reaches neither the catch nor the sign-out.
                var session = await AuthenticateUser();

                if (session is not null)
                {
                    // The user type is set before either branch, so both InitializeApp and
                    // LoginResearcherIntoApp see a researcher.
                    UserManager.SetUserType("researcher");
                    // loading the study page on IOS leads to a fatal crash(Library not loaded) which we cannot pinpoint,
                    // this causes problem while authenticating and will lead to a crash.
                    if (Device.RuntimePlatform == Device.iOS)
                    {
                        // On iOS the app is re-initialised instead of loading the study page
                        // directly.
                        await AppManager.InitializeApp();
                    }
                    else
                    {
                        await StudyManager.LoginResearcherIntoApp(session.User, Shell.Current);
                    }
                }
            }
            catch (Exception error)
            {
                // This is read before LogOut runs, so it reflects whether a federated sign-out was
                // possible when the failure happened.
                CanGoogleLogout = AuthenticationManager.CanLogOutFederated();
                // A failed attempt, including a failure after authentication succeeded, always
                // ends the app session so that no half-initialised researcher session remains.
                await AuthenticationManager.LogOut();
                // The error is owned by this view model, so RemoveAllOwnedBy(this) at the start of
                // the next command clears it. Blocking scope applies to every failure after the
                // cancel filtering, including study loading.
                throw new UiError(this, UiPresentationScopes.Global, error.Message, error);
            }
        }

        /// <summary>
        /// Authenticate user using Google
        /// </summary>
        /// <returns>session token</returns>
        [SuppressMessage("Major Bug", "S2737: Either re-throw this exception or don't catch it at all.", Justification = "We only need the UserCancel error message.")]
        private async Task<Session> AuthenticateUser()
        {
            try
            {
                return await AuthenticationManager.LoginWithOAuthAccessToken();
            }
            catch (TaskCanceledException)
            {
                // user wants to cancel this.The event of user clicking the cancel button in the google signin 
                // page should not lead to a login failure message
            }
            catch (Exception ex)
            {
                // Only a failure whose message is exactly "UserCancel" is treated as a cancel. Any
                // other message is rethrown, so Login turns it into a blocking error and signs
                // out.
                if (ex.Message != "UserCancel")
                {
                    throw;
                }
                // user wants to cancel this.The event of user clicking the cancel button in the google signin 
                // page should not lead to a login failure message
            }

            // Both cancel paths end here. A null session tells Login to do nothing, so no error is
            // shown and the user stays on this page.
            return null;
        }

        /// <summary>
        /// Logout from Google account
        /// </summary>
        /// <returns>Task</returns>
        private async Task LogoutGoogle()
        {
            UiState.UiErrors.RemoveAllOwnedBy(this);
            await LogoutFederated();
        }

        /// <summary>
        /// Updates login button enable state.
        /// </summary>
        private void UpdateLoginButtonEnableState()
        {
            // Only full Internet access counts as online. Constrained, local or unknown access
            // disables sign-in.
            var isConnected = Connectivity.NetworkAccess == NetworkAccess.Internet;

            // Disable the button when the device is offline
            if (!isConnected)
            {
                LoginButtonIsEnabled = false;
                // The offline message is never cleared when connectivity returns. Only the button
                // state changes back.
                LoginUserMessage = i18n.Content.CannotLoginWithoutInternet;
            }
            else
                LoginButtonIsEnabled = true;
        }

        /// <summary>
        /// Handle the connectivity changed event triggered by Connectivity Xamarin essentials.
        /// </summary>
        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            UpdateLoginButtonEnableState();
        }

        /// <summary>
        /// Logout from federated providers.
        /// </summary>
        /// <returns>Task</returns>
        private async Task LogoutFederated()
        {
            // With no connection the sign-out page is not opened and nothing is reported.
            if (ConnectivityAdapter.IsNetworkConnected)
            {
                // iOS opens the external browser. Other platforms use the system-preferred mode.
                await Browser.OpenAsync("https://accounts.google.com/Logout", Device.RuntimePlatform == Device.iOS ? BrowserLaunchMode.External : BrowserLaunchMode.SystemPreferred);
            }
        }

        #region Private Fields
        private bool _loginButtonIsEnabled = true;
        private ICommand _loginCommand;
        private ICommand _logoutGoogleCommand;
        private ICommand _navigateToLanguageSettingCommand;
        private ICommand _goToParticipantLoginCommand;
        #endregion
    }
}

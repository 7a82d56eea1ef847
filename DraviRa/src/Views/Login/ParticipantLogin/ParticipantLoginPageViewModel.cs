/*
 * Backs the participant login page. It enables the login button only when there is internet access
 * and the entered code has six characters, and it runs the login, language-settings and
 * researcher-login commands. OnAppearing hooks the connectivity event and a ParticipantCode change
 * subscription, both of which recompute the button state, and OnDisappearing unhooks the
 * connectivity event. Login clears this view model's earlier UI errors and exchanges the
 * lower-cased code for a session. It then marks the user as a participant and hands off to
 * platform-specific start-up, logging out and raising a global UiError if any step throws.
 */
using System;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;
using Bravevan.Reactive;
using Bravevan.Logging;
using DraviRa.Commands;
using DraviRa.Managers;
using DraviRa.Managers.Studies;
using DraviRa.States;
using Bravevan.Types;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.ViewModels;
using Xamarin.Essentials;
using i18n = DraviRa.Views.Login.ParticipantLogin.i18n.Content;

namespace DraviRa.Views.Login.ParticipantLogin
{
    public class ParticipantLoginPageViewModel : BasePageViewModel
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        private bool showErrorMessage = false;
        
        private bool loginButtonIsEnabled = true;
        public ICommand LoginCommand { get; set; }
        
        public string ParticipantCode { get; set; }

        public string LoginUserMessage { get; set; }

        public bool ShowErrorMessage
        {
            get => showErrorMessage;
            set => SetField(ref showErrorMessage, value, nameof(ShowErrorMessage));
        }

        public bool LoginButtonIsEnabled
        {
            get => loginButtonIsEnabled;
            set => SetField(ref loginButtonIsEnabled, value, nameof(LoginButtonIsEnabled));
        }
        public ICommand NavigateToLanguageSettingCommand { get; set; }

        public ICommand GoToResearcherLoginPageCommand { get; set; }

        /// <summary>
        /// Resolved once when the view model is created. The managers below, by contrast, are
        /// fetched from the injector on every access.
        /// </summary>
        private UiState UiState = Injector.Get<UiState>();
        
        private AppManager AppManager => Injector.Get<AppManager>();
        private UserManager UserManager => Injector.Get<UserManager>();
        private StudyManager StudyManager => Injector.Get<StudyManager>();
        
        private AuthenticationManager AuthenticationManager => Injector.Get<AuthenticationManager>();

        public ParticipantLoginPageViewModel()
        {
            // Binds each command property to its handler by property name.
            var commandFactory = CommandFactory.ForClass<ParticipantLoginPageViewModel>(this);
            commandFactory.Assign(nameof(LoginCommand), Login);
            commandFactory.Assign(nameof(NavigateToLanguageSettingCommand), NavigateToLanguageSetting);
            commandFactory.Assign(nameof(GoToResearcherLoginPageCommand), GoToResearcherLoginPage);
        }

        protected override void OnAppearing(bool isFirstAppearance, CompositeDisposable visibilityDisposer)
        {
            base.OnAppearing(isFirstAppearance, visibilityDisposer);

            // Paired with the removal in OnDisappearing, so the handler does not stay attached
            // after the page is hidden.
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;

            this.PropertyChangedBehaviorSubject(nameof(ParticipantCode))
                .SubscribeSafely(UpdateLoginButtonEnableState);
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();

            Connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
        }

        private async Task NavigateToLanguageSetting()
        {
            await Shell.Current.GoToAsync("LanguageSettingsPage");
        }
        private async Task Login()
        {
            // Clears errors this view model raised earlier so a retry starts without stale
            // messages.
            UiState.UiErrors.RemoveAllOwnedBy(this);
            try
            {
                // The code is lower-cased before being sent, so upper- and lower-case entry reach
                // the authentication call identically.
                Session session = await AuthenticationManager.LoginWithTemporaryLoginCode(ParticipantCode.ToLower());

                // A null session ends the attempt quietly: no user type is set and no error is
                // shown.
                if (session == null)
                {
                    return;
                }

                UserManager.SetUserType("participant");

                // On iOS the whole app initialisation is rerun. On other platforms the study
                // manager logs the session's user in using the current Shell.
                if (Device.RuntimePlatform == "iOS")
                {
                    await AppManager.InitializeApp(); 
                }
                else
                {
                    await StudyManager.LoginParticipantIntoApp(session.User, Shell.Current);  
                }
            
            }
            catch (Exception error)
            {
                // Logging out first means a partly completed login leaves no session behind. The
                // error is then rethrown as a global UiError carrying the original message and
                // exception.
                await AuthenticationManager.LogOut();
                throw new UiError(this, UiPresentationScopes.Global, error.Message, error);
            }
        }

        private async Task GoToResearcherLoginPage()
        {
            UiState.UiErrors.RemoveAllOwnedBy(this);
            // The leading // makes this an absolute Shell route, which replaces the navigation
            // stack instead of pushing onto it.
            await Shell.Current.GoToAsync("//ResearcherLoginPage", animate: false);
        }

        private void UpdateLoginButtonEnableState()
        {
            // Only full internet access counts. Other NetworkAccess values, such as local or
            // constrained, disable the button and show the no-internet message.
            bool networkAccess = Connectivity.NetworkAccess == NetworkAccess.Internet;
            if (!networkAccess)
            {
                ShowErrorMessage = true;
                LoginButtonIsEnabled = false;
                LoginUserMessage = i18n.Content.CannotLoginWithoutInternet;
            }
            
            // 6 is currently the required length of the temporary login code
            else if (ParticipantCode?.Length == 6)
            {
                ShowErrorMessage = false;
                LoginButtonIsEnabled = true;
            }
            else
            {
                // A null or wrong-length code disables the button without an error message. For
                // example, a five-character code stays disabled until a sixth character is typed.
                ShowErrorMessage = false;
                LoginButtonIsEnabled = false;
            }
        }
        
        /// <summary>
        /// Rechecks on every connectivity change, so the button and error state update as soon as
        /// the connection drops or returns, not only when the code is edited.
        /// </summary>
        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            UpdateLoginButtonEnableState();
        }
    }
}

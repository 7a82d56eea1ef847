/*
 * Runs Auth0 login and logout through the OIDC client and decides whether the browser step
 * finished or was abandoned. Intents reaching the main activity whose data contains "auth0.com"
 * raise OnAuth0IntentReceived, which forwards their data string to ActivityMediator. Login and
 * logout each start the client call, then race that redirect intent against the app returning to
 * the foreground. If the foreground wins, the operation is reported as cancelled; otherwise the
 * client task is awaited and its result is used.
 */
using System;
using System.Threading.Tasks;
using Auth0.OidcClient;
using Android.Content;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Managers;
using Bravevan.Util.Events;
using Xamarin.Forms;

namespace Bravevan.Droid.Authentication.Managers
{
    class DroidOAuthAdapter: IOAuthAdapter {
        private BravevanBaseActivity MainActivity { get; }

        private Auth0Client _auth0Client;
        
        public event Action<Intent> OnAuth0IntentReceived;
        
        public DroidOAuthAdapter(BravevanBaseActivity mainActivity, OAuthOptions options)
        {
            MainActivity = mainActivity;
            
            mainActivity.OnIntentReceived += intent =>
            {
                // The match ignores case because of ToLower; a null DataString counts as no match.
                if (intent.DataString?.ToLower().Contains("auth0.com") ?? false)
                {
                    OnAuth0IntentReceived?.Invoke(intent);
                }
            };
            
            OnAuth0IntentReceived += intent =>
            {
                // Every matching redirect's data string is passed on to ActivityMediator.Instance.
                ActivityMediator.Instance.Send(intent.DataString);
            };

            InitClient(options);
        }

        void InitClient(OAuthOptions options)
        {
            _auth0Client = new Auth0Client(new Auth0ClientOptions
            {
                Domain = options.Domain,
                ClientId = options.ClientId,
                Scope = options.Scope
            });
        }

        protected override async Task<string> ExecuteOAuthLogin()
        {
            // The login call is started before the race so that it is already waiting for the
            // browser while the redirect and foreground waits are set up.
            var loginTask = _auth0Client.LoginAsync();

            // This throws TaskCanceledException if the user closed the browser, and then the login
            // task is never awaited.
            await LoginInWebViewAndThrowIfCancelled();

            var loginResult = await loginTask;

            if (loginResult.IsError)
            {
                // An error reported by the client becomes a BaseError carrying its message.
                throw new Types.BaseError(loginResult.Error);
            }

            return loginResult.AccessToken;
        }

        public override async Task ExecuteLogout()
        {
            var logoutTask = _auth0Client.LogoutAsync();

            await LoginInWebViewAndThrowIfCancelled();

            await logoutTask;
            
            // The local token is deleted only after logout completes; a cancelled logout throws
            // before reaching this line.
            DeleteLocalSessionAccessToken();
        }

        private async Task LoginInWebViewAndThrowIfCancelled()
        {
            var webViewClosedTask = WaitForWebViewToCloseWithSuccess();
            var backToForegroundTask = WaitForForeground();

            var firstCompletedTask = await Task.WhenAny(backToForegroundTask, webViewClosedTask);

            // Awaiting the finished task rethrows any exception it ended with.
            await firstCompletedTask;
            
            // If the back to foreground task occurs first, it means 
            // the user manually closed the webview.
            if (firstCompletedTask == backToForegroundTask)
            {
                throw new TaskCanceledException("User manually closed the webview.");
            }
        }

        private async Task WaitForWebViewToCloseWithSuccess()
        {
            await this.ActionEventToTask<Intent>(nameof(OnAuth0IntentReceived));
        }

        private async Task WaitForForeground()
        {
            await MainActivity.DelegateEventToTask<Bravevan.Backgrounding.BackgroundStateChangedHandler>(
                nameof(BravevanBaseActivity.OnBackgroundStateChanged),
                args => (Bravevan.Backgrounding.BackgroundStates)args[0] == Bravevan.Backgrounding.BackgroundStates.Foreground
            );
            
            // Coming back from a successful browser step also brings the app to the foreground.
            // This delay gives the redirect intent time to complete the other task first, so
            // WhenAny picks it and not the foreground wait.
            await Task.Delay(500); // give the oidc client a chance to raise activity success
        }
    }
}

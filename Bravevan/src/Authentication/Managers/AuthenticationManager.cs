using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.Authentication.Entities;
using Bravevan.Authentication.Services;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Bravevan.Serialization.Json;

namespace Bravevan.Authentication.Managers
{
    /// <summary>
    /// Holds the signed-in session and keeps it in local storage, so it outlives a restart. A
    /// participant signs in with a temporary login code, a researcher through the OAuth adapter.
    /// </summary>
    public class AuthenticationManager
    {
        private const string SessionStorageKey = "Authentication.CurrentSession";

        private AuthenticationService AuthenticationService => Injector.Get<AuthenticationService>();
        private IOAuthAdapter OAuthAdapter => Injector.Get<IOAuthAdapter>();
        private StringValueStore LocalStorage => Injector.Get<StringValueStore>();

        public Session CurrentSession { get; private set; }

        public bool IsAuthenticated => CurrentSession?.IsActive ?? false;

        public async Task LoadCurrentSessionFromLocalStorage()
        {
            try
            {
                CurrentSession = new BasicJsonDeserializer<Session>().Deserialize(await LocalStorage.Get(SessionStorageKey));
            }
            catch (KeyNotFoundException)
            {
                CurrentSession = null;
            }
        }

        public async Task<Session> LoginWithTemporaryLoginCode(string code)
        {
            return await KeepSession(await AuthenticationService.LoginWithTemporaryLoginCode(code));
        }

        public async Task<Session> LoginWithOAuthAccessToken()
        {
            var accessToken = await OAuthAdapter.ExecuteLogin();
            return await KeepSession(await AuthenticationService.LoginWithOAuthAccessToken(accessToken.RawJwt));
        }

        /// <summary>
        /// The session is dropped first, so a cancelled OAuth logout still leaves the app signed out.
        /// </summary>
        public async Task LogOut()
        {
            CurrentSession = null;
            await LocalStorage.Remove(SessionStorageKey);

            if (OAuthAdapter.GetLocalSessionAccessToken() != null)
                await OAuthAdapter.ExecuteLogout();
        }

        /// <summary>
        /// Whether the identity provider behind the OAuth login (Google) has a session of its own to
        /// sign out of.
        /// </summary>
        public bool CanLogOutFederated() => OAuthAdapter.LoginIsSocial();

        private async Task<Session> KeepSession(Session session)
        {
            CurrentSession = session;
            await LocalStorage.Set(SessionStorageKey, new BasicJsonSerializer<Session>().Serialize(session));
            return session;
        }
    }
}

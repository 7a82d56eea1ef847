/*
 * Base for OAuth logins: a subclass supplies ExecuteOAuthLogin, which returns a raw JWT, and
 * ExecuteLogout. This class keeps the JWT in Xamarin.Essentials Preferences under two keys, one
 * for the current token and one for the token before it. Setting or deleting the current token
 * first copies it to the previous key, so the last token survives a logout. Login state is read
 * from the stored token's own expiry claim, without contacting a server.
 */
using Bravevan.Authentication.Entities;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace Bravevan.Authentication.Managers
{
    public abstract class IOAuthAdapter
    {
        private const string LocalAccessTokenStorageKey = "OAuthSessionAccessToken";

        private const string PreviousAccessTokenStorageKey = "PreviousOAuthSessionAccessToken";

        public abstract Task ExecuteLogout();

        public bool IsLoggedIn()
        {
            SessionAccessToken localAccessToken = GetLocalSessionAccessToken();
            return localAccessToken != null && !localAccessToken.isExpired;
        }

        public bool LoginIsSocial()
        {
            SessionAccessToken localAccessToken = GetLocalSessionAccessToken() ?? GetPreviousSessionAccessToken();
            // Falls back to the previous token, so right after DeleteLocalSessionAccessToken this
            // still reports on the session that just ended. The match on "google" in the subject
            // ignores case.
            return localAccessToken?.Jwt.Sub?.ToLower().Contains("google") == true;
        }

        public async Task<SessionAccessToken> ExecuteLogin()
        {
            string rawJwt = await ExecuteOAuthLogin();
            SessionAccessToken accessToken = new SessionAccessToken(rawJwt);
            SetLocalSessionAccessToken(accessToken);
            return accessToken;
        }

        protected abstract Task<string> ExecuteOAuthLogin();

        public SessionAccessToken GetLocalSessionAccessToken()
        {
            // Each call re-parses the stored JWT, so a malformed stored value throws from here.
            string localAccessTokenJwt = Preferences.Get(LocalAccessTokenStorageKey, null);
            if (localAccessTokenJwt == null)
                return null;
            else
                return new SessionAccessToken(localAccessTokenJwt);
        }

        private SessionAccessToken GetPreviousSessionAccessToken()
        {
            string previousSessionAccessTokenJwt = Preferences.Get(PreviousAccessTokenStorageKey, null);
            if (previousSessionAccessTokenJwt == null)
                return null;
            else
                return new SessionAccessToken(previousSessionAccessTokenJwt);
        }

        public void SetLocalSessionAccessToken(SessionAccessToken newAccessToken)
        {
            SessionAccessToken oldAccessToken = GetLocalSessionAccessToken();
            Preferences.Set(PreviousAccessTokenStorageKey, oldAccessToken?.RawJwt);
            Preferences.Set(LocalAccessTokenStorageKey, newAccessToken.RawJwt);
        }

        public void DeleteLocalSessionAccessToken()
        {
            SessionAccessToken oldAccessToken = GetLocalSessionAccessToken();
            Preferences.Set(PreviousAccessTokenStorageKey, oldAccessToken?.RawJwt);
            Preferences.Remove(LocalAccessTokenStorageKey);
        }
    }
}

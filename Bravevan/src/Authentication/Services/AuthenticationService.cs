/*
 * Exposes two login calls as delegates, each bound once in the constructor to the Execute method
 * of a request built by ApiRequestFactory for a fixed path. Each takes a string and yields a
 * Session.
 */
using Bravevan.Authentication.Entities;
using Bravevan.RestApiClients.ApiClientFactories;
using System;
using System.Threading.Tasks;

namespace Bravevan.Authentication.Services
{
    public class AuthenticationService
    {
        public Func<string, Task<Session>> LoginWithOAuthAccessToken { get; }

        public Func<string, Task<Session>> LoginWithTemporaryLoginCode { get; }

        public AuthenticationService(ApiRequestFactory http)
        {
            LoginWithOAuthAccessToken = http.PostJson<string, Session>("/authentication/login/oauth").Execute;

            LoginWithTemporaryLoginCode = http.PostJson<string, Session>("/authentication/login/temporary-code").Execute;
        }
    }
}

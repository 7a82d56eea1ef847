/*
 * Runs the authentication manager and REST services against a LoopbackServer shared by the class.
 * The constructor points ServerConfigs.Host at that server and registers answers for the
 * temporary-code login and the mobile app data route. The tests cover four cases: a stored session
 * surviving a new manager, non-200 answers surfacing as HttpRequestError with their status, the
 * access token sent as a Bearer header after login, and only cached data coming back once the host
 * points where nothing listens.
 */
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bravevan.Authentication.Managers;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.MobileApp.Services;
using Bravevan.Studies.Services;
using Bravevan.Studies.Services.Parameters;
using Xunit;
using HttpRequestError = Bravevan.Network.Http.HttpRequestError;
using HttpStatusCode = System.Net.HttpStatusCode;

namespace Bravevan.Tests
{
    [Collection(nameof(CoreModules))]
    public class RestAndAuthenticationTests : IClassFixture<LoopbackServer>
    {
        /// <summary>
        /// The server sends this login reply for the accepted code, and the tests compare against
        /// its uuid, access token and user id.
        /// </summary>
        private const string SessionJson = "{\"uuid\":\"session-7\",\"rawSessionAccessToken\":\"token-7\",\"expirationTime\":\"2999-01-01T00:00:00Z\",\"user\":{\"id\":\"participant-7\"}}";

        private readonly LoopbackServer Server;

        private AuthenticationManager AuthenticationManager => Injector.Get<AuthenticationManager>();

        /// <summary>
        /// xUnit builds a new instance for each test but passes the same server, so the answers are
        /// registered again each time and any answer a test replaced is restored.
        /// </summary>
        public RestAndAuthenticationTests(LoopbackServer server)
        {
            Server = server;
            Injector.Get<ServerConfigs>().Host = Server.Url;
            // The body arrives as a JSON string, so the accepted code is compared with its quotes;
            // any other code gets a 401.
            Server.Answer("POST /authentication/login/temporary-code", body => body == "\"abc123\""
                ? (200, SessionJson)
                : (401, "{\"message\":\"Unknown login code\"}"));
            Server.Answer("GET /mobile-app/data", _ => (200, "{\"type\":\"MobileAppDataDto\",\"minimalVersion\":\"2.1\"}"));
        }

        [Fact]
        public async Task TemporaryCodeLoginKeepsTheSessionInLocalStorage()
        {
            var session = await AuthenticationManager.LoginWithTemporaryLoginCode("abc123");
            Assert.Equal("participant-7", session.User.Id);
            Assert.True(AuthenticationManager.IsAuthenticated);

            // A new manager has no session in memory, so the session it finds must come from local
            // storage.
            var afterRestart = new AuthenticationManager();
            await afterRestart.LoadCurrentSessionFromLocalStorage();
            Assert.Equal("session-7", afterRestart.CurrentSession.Uuid);
            Assert.True(afterRestart.IsAuthenticated);
        }

        [Fact]
        public async Task ANon200AnswerBecomesHttpRequestError()
        {
            var error = await Assert.ThrowsAsync<HttpRequestError>(() => AuthenticationManager.LoginWithTemporaryLoginCode("wrong"));
            Assert.Equal(HttpStatusCode.Unauthorized, error.statusCode);

            // Replacing the route's answer shows that a server error status also becomes an
            // HttpRequestError, not only a 401.
            Server.Answer("POST /authentication/login/temporary-code", _ => (503, "Service Unavailable"));
            error = await Assert.ThrowsAsync<HttpRequestError>(() => AuthenticationManager.LoginWithTemporaryLoginCode("abc123"));
            Assert.Equal(HttpStatusCode.ServiceUnavailable, error.statusCode);
        }

        [Fact]
        public async Task RequestsAfterLoginCarryTheSessionAccessToken()
        {
            await AuthenticationManager.LoginWithTemporaryLoginCode("abc123");

            await Injector.Get<IMobileAppDataService>().Get();

            // Last picks the most recent request to this route, since earlier tests in the class
            // may have called it too.
            Assert.Equal("Bearer token-7", Server.Requests.Last(request => request.Route == "GET /mobile-app/data").Authorization);
        }

        [Fact]
        public async Task WhenTheServerIsGoneOnlyCachedAnswersComeBack()
        {
            var mobileAppData = Injector.Get<IMobileAppDataService>();
            // This first call, made while the server answers, fills the cache that the later call
            // falls back to.
            await mobileAppData.Get();

            var serverConfigs = Injector.Get<ServerConfigs>();
            // Nothing listens at this address, so every request fails to connect.
            serverConfigs.Host = LoopbackServer.UnusedAddress();
            try
            {
                Assert.Equal("2.1", (await mobileAppData.Get()).MinimalVersion);
                // StudyService has made no earlier request for this study, so the connection
                // failure comes through as an HttpRequestException.
                await Assert.ThrowsAsync<HttpRequestException>(() => Injector.Get<StudyService>().Get(new FindStudyParams { Id = 3 }));
            }
            finally
            {
                // The host is restored in finally because the same ServerConfigs object from the
                // injector serves every other test.
                serverConfigs.Host = Server.Url;
            }
        }
    }
}

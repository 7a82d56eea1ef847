/*
 * Pairs a token string with a TemporaryLoginCode in one request object.
 */
using Bravevan.Authentication.Entities;

namespace Bravevan.Authentication.Services.Requests
{
    public class TemporaryLoginCodeCreationPayload
    {
        public string Token { get; set; }

        public TemporaryLoginCode Code { get; set; }
    }
}

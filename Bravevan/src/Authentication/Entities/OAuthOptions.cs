/*
 * Immutable holder of the domain, client id and scope for an OAuth login; values are stored
 * exactly as passed, with no checks.
 */
namespace Bravevan.Authentication.Entities
{
    public class OAuthOptions
    {
        public readonly string Domain;

        public readonly string ClientId;

        public readonly string Scope;

        public OAuthOptions(string domain, string clientId, string scope)
        {
            Domain = domain;
            ClientId = clientId;
            Scope = scope;
        }
    }
}

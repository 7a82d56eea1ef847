/*
 * Four request options, with Unsecured as 0, the default.
 */
namespace Bravevan.RestApiClients
{
    public enum ApiOptions
    {
        Unsecured,
        Authenticated,
        OfflineCache,
        NoResponse
    }
}

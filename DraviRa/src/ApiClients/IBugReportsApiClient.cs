/*
 * Exposes the bug-report upload operation, which takes empty parameters.
 */
using Bravevan.Network.Http.Services;


namespace DraviRa.ApiClients
{
    public interface IBugReportsApiClient
    {
        UploadFn<EmptyParams> UploadBugReport { get; }
    }
}

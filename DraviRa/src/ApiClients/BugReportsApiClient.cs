/*
 * Exposes one bug-report upload function, built once in the constructor from the injected factory
 * against the fixed path /bug-report/upload.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;

namespace DraviRa.ApiClients
{
  public class BugReportsApiClient : IBugReportsApiClient
  {
    public UploadFn< EmptyParams > UploadBugReport { get; }
    public BugReportsApiClient( RestFunctionFactory http )
    {
      UploadBugReport = http.UploadFile< EmptyParams >("/bug-report/upload"  );
    }

  }
}

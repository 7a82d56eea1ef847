// Stand-in for the study backend: the server's ping and the app's minimal version.
using System.Net;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;

namespace StudyServer
{
    internal static class AppRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/ping", () => Api.Json(new JsonObject { ["hostName"] = Dns.GetHostName() }));

            app.MapGet("/mobile-app/data", () => Api.Json(new JsonObject
            {
                ["type"] = "MobileAppDataDto",
                ["minimalVersion"] = store.MinimalVersion
            }));
        }
    }
}

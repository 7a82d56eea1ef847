// Stand-in for the study backend: the web server, started from the command line or in-process by tests.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;

namespace StudyServer
{
    /// <summary>
    /// The server on a free loopback port: <c>using var server = Server.Start();</c> then point the
    /// app at <c>server.Url</c>.
    /// </summary>
    public sealed class Server : IDisposable
    {
        public static string DefaultSeedPath => Path.Combine(AppContext.BaseDirectory, "seed.json");

        private readonly WebApplication App;

        public string Url { get; }

        public Store Store { get; }

        private Server(WebApplication app)
        {
            App = app;
            App.StartAsync().GetAwaiter().GetResult();
            Url = App.Urls.First();
            Store = App.Services.GetRequiredService<Store>();
        }

        /// <param name="seedPath">The seed file; null for the one beside the program.</param>
        /// <param name="minimalVersion">The app version /mobile-app/data asks for at least.</param>
        public static Server Start(string seedPath = null, string minimalVersion = "0.0.0")
            => new Server(Build(new[]
            {
                "--urls", "http://127.0.0.1:0",
                "--seed", seedPath ?? DefaultSeedPath,
                "--minimal-version", minimalVersion,
                "--Logging:LogLevel:Default", "Warning"
            }));

        public static void Main(string[] args) => Build(args).Run();

        /// <summary>
        /// Takes --urls, --seed PATH and --minimal-version X.Y.Z from the arguments.
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var store = Store.Load(builder.Configuration["seed"] ?? DefaultSeedPath, builder.Configuration["minimal-version"] ?? "0.0.0");
            builder.Services.AddSingleton(store);
            builder.Services.AddSingleton(new PubSub());

            var app = builder.Build();
            app.UseWebSockets();
            AppRoutes.Map(app, store);
            AuthRoutes.Map(app, store);
            StudyRoutes.Map(app, store);
            ParticipantRoutes.Map(app, store);
            SessionRoutes.Map(app, store);
            FileRoutes.Map(app, store);
            app.Map("/pub-sub/connection", app.Services.GetRequiredService<PubSub>().Serve);
            return app;
        }

        public void Dispose()
        {
            App.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)App).Dispose();
        }
    }

    /// <summary>
    /// Reading requests and writing answers as the app's REST client expects them: JSON both ways,
    /// and a JSON body on errors too, since the client parses it.
    /// </summary>
    internal static class Api
    {
        public static async Task<JsonNode> ReadJson(HttpRequest request)
        {
            try
            {
                return await JsonNode.ParseAsync(request.Body);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// A body that the app sends as a JSON string; taken as it is when it is not JSON.
        /// </summary>
        public static async Task<string> ReadString(HttpRequest request)
        {
            var text = await new StreamReader(request.Body).ReadToEndAsync();
            try
            {
                return Store.Str(JsonNode.Parse(text)) ?? text;
            }
            catch (JsonException)
            {
                return text;
            }
        }

        public static async Task<byte[]> ReadBytes(HttpRequest request)
        {
            var bytes = new MemoryStream();
            await request.Body.CopyToAsync(bytes);
            return bytes.ToArray();
        }

        public static IResult Json(JsonNode node) => Results.Text(node?.ToJsonString() ?? "null", "application/json");

        public static IResult JsonList(System.Collections.Generic.IEnumerable<JsonNode> nodes)
            => Json(new JsonArray(nodes.Select(node => node.DeepClone()).ToArray()));

        public static IResult Error(int status, string message)
            => Results.Text(new JsonObject { ["message"] = message }.ToJsonString(), "application/json", null, status);

        public static IResult Ok() => Results.Text("{}", "application/json");

        public static int? Int(this HttpRequest request, string name)
            => int.TryParse(request.Query[name].ToString(), out var number) ? number : null;

        public static string Str(this HttpRequest request, string name)
            => request.Query.ContainsKey(name) ? request.Query[name].ToString() : null;

        public static string[] List(this HttpRequest request, string name)
            => request.Str(name)?.Split(',', StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Whether the request asks to load the given part (the app sends with=a,b).
        /// </summary>
        public static bool With(this HttpRequest request, string part) => request.List("with")?.Contains(part) ?? false;
    }
}

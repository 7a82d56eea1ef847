// Stand-in for the study backend: its data, kept in memory, seeded from a JSON file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace StudyServer
{
    /// <summary>
    /// Everything the server holds, in the JSON shapes the app reads. Handlers lock the store while
    /// they read or change it.
    /// </summary>
    public class Store
    {
        public string MinimalVersion { get; }

        public List<JsonObject> Studies { get; }
        public List<JsonObject> Researchers { get; }
        public List<JsonObject> Participants { get; }
        public List<JsonObject> Activities { get; }
        public List<JsonObject> Questionnaires { get; }
        public List<JsonObject> Sessions { get; }
        public List<JsonObject> Events { get; } = new List<JsonObject>();
        public List<JsonObject> FileInfos { get; } = new List<JsonObject>();
        public Dictionary<int, byte[]> FileContents { get; } = new Dictionary<int, byte[]>();
        public List<JsonObject> LoginCodes { get; } = new List<JsonObject>();

        /// <summary>
        /// Every file the app has posted (event files, bug reports, wearable logs), with the path it
        /// was posted to.
        /// </summary>
        public List<(string Path, byte[] Bytes)> Uploads { get; } = new List<(string, byte[])>();

        /// <summary>
        /// Signed-in sessions by access token.
        /// </summary>
        public Dictionary<string, JsonObject> SignedIn { get; } = new Dictionary<string, JsonObject>();

        private int LastId;

        public Store(JsonObject seed, string minimalVersion)
        {
            MinimalVersion = minimalVersion;
            Studies = List(seed, "studies");
            Researchers = List(seed, "researchers");
            Participants = List(seed, "participants");
            Activities = List(seed, "activities");
            Questionnaires = List(seed, "questionnaires");
            Sessions = List(seed, "sessions");
            LastId = HighestId(seed);
        }

        public static Store Load(string seedPath, string minimalVersion)
            => new Store(JsonNode.Parse(File.ReadAllText(seedPath)).AsObject(), minimalVersion);

        /// <summary>
        /// Ids the server assigns are above every numeric id of the seed.
        /// </summary>
        public int NextId() => ++LastId;

        /// <summary>
        /// Keeps the item, replacing the one with the same id; ids the app brings are not handed out
        /// again.
        /// </summary>
        public void Keep(List<JsonObject> items, JsonObject item)
        {
            var id = Int(item["id"]);
            LastId = Math.Max(LastId, id ?? 0);
            var index = items.FindIndex(existing => Int(existing["id"]) == id);
            if (index < 0) items.Add(item);
            else items[index] = item;
        }

        public int? StudyOfActivity(int? activityId)
            => Int(Activities.FirstOrDefault(activity => Int(activity["id"]) == activityId)?["studyId"]);

        public int? StudyOfSession(int? sessionId)
            => StudyOfActivity(Int(Sessions.FirstOrDefault(session => Int(session["id"]) == sessionId)?["activityId"]));

        public int? StudyOfParticipant(string participantId)
            => Int(Participants.FirstOrDefault(participant => Str(participant["id"]) == participantId)?["group"]?["studyId"]);

        /// <summary>
        /// A new session for the user, with a random access token the app then sends as its bearer
        /// token.
        /// </summary>
        public JsonObject SignIn(string userId, string role, string hashedLoginCode = null)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)).ToLowerInvariant();
            var session = new JsonObject
            {
                ["id"] = NextId(),
                ["expirationTime"] = Time(DateTime.UtcNow.AddDays(7)),
                ["creationTime"] = Time(DateTime.UtcNow),
                ["uuid"] = Guid.NewGuid().ToString(),
                ["rawSessionAccessToken"] = token,
                ["hashedTemporaryLoginCode"] = hashedLoginCode,
                ["user"] = new JsonObject
                {
                    ["id"] = userId,
                    ["roles"] = new JsonArray(new JsonObject { ["app"] = "studies", ["name"] = role })
                },
                ["isCancelled"] = false
            };
            SignedIn[token] = session;
            return session;
        }

        /// <summary>
        /// The id of the user whose unexpired session token the request carries, else null.
        /// </summary>
        public string UserOf(Microsoft.AspNetCore.Http.HttpRequest request)
        {
            var authorization = request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return null;
            if (!SignedIn.TryGetValue(authorization.Substring(7).Trim(), out var session)) return null;
            return ParseTime(session["expirationTime"]) > DateTime.UtcNow ? Str(session["user"]["id"]) : null;
        }

        public static string Hash(string code)
            => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(code))).ToLowerInvariant();

        public static string Time(DateTime utc) => utc.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);

        public static DateTime ParseTime(JsonNode node)
            => DateTime.Parse(Str(node), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

        public static int? Int(JsonNode node) => node is JsonValue value && value.TryGetValue<int>(out var number) ? number : null;

        public static string Str(JsonNode node) => node is JsonValue value && value.TryGetValue<string>(out var text) ? text : null;

        private static List<JsonObject> List(JsonObject seed, string name)
            => seed[name]?.AsArray().Select(item => item.AsObject()).ToList() ?? new List<JsonObject>();

        private static int HighestId(JsonNode node) => node switch
        {
            JsonObject item => item.Select(property => property.Key == "id" && Int(property.Value) is int id ? id : HighestId(property.Value)).DefaultIfEmpty(0).Max(),
            JsonArray items => items.Select(HighestId).DefaultIfEmpty(0).Max(),
            _ => 0
        };
    }
}

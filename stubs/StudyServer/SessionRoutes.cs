// Stand-in for the study backend: study sessions and the events recorded during them.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    internal static class SessionRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/study-session/search", (HttpRequest request) =>
            {
                var studyId = request.Int("study-id");
                var participantId = request.Str("participant-id");
                var states = request.List("state-in");
                var limit = request.Int("limit");
                lock (store)
                {
                    var sessions = store.Sessions.Where(session =>
                        (studyId == null || store.StudyOfActivity(Store.Int(session["activityId"])) == studyId) &&
                        (participantId == null || Store.Str(session["participantId"]) == participantId) &&
                        (states == null || states.Contains(Store.Str(session["state"]))));
                    if (request.Str("order-by-start-time-desc") == "true")
                        sessions = sessions.OrderByDescending(session => session["startTime"] == null ? DateTime.MinValue : Store.ParseTime(session["startTime"]));
                    if (limit != null)
                        sessions = sessions.Take(limit.Value);

                    return Api.JsonList(sessions.Select(session =>
                    {
                        var copy = session.DeepClone().AsObject();
                        if (!request.With("sensor-device-sessions")) copy["sensorDeviceSessions"] = null;
                        return copy;
                    }));
                }
            });

            // A session the app kept locally becomes a server session: ids assigned where missing,
            // stamped with the time of this update.
            app.MapPost("/study-session/commit", async (HttpRequest request) =>
            {
                if (await Api.ReadJson(request) is not JsonObject session) return Api.Error(400, "A study session is expected.");
                lock (store)
                {
                    var id = Store.Int(session["id"]) ?? store.NextId();
                    session.Remove("localId");
                    session["type"] = "StudySessionDto";
                    session["id"] = id;
                    session["hasBeenUpdatedLocally"] = false;
                    session["commitStage"] = "server";
                    session["lastUpdateTime"] = Store.Time(DateTime.UtcNow);
                    foreach (var deviceSession in session["sensorDeviceSessions"]?.AsArray() ?? new JsonArray())
                    {
                        deviceSession["id"] ??= store.NextId();
                        deviceSession["studySessionId"] = id;
                    }

                    store.Keep(store.Sessions, session);
                    return Api.Json(session.DeepClone());
                }
            });

            app.MapGet("/study-events/search", (HttpRequest request) =>
            {
                var studyId = request.Int("study-id");
                var sessionId = request.Int("session-id");
                var names = request.List("event-names");
                lock (store)
                {
                    return Api.JsonList(store.Events.Where(studyEvent =>
                        (studyId == null || (store.StudyOfSession(Store.Int(studyEvent["sessionId"])) ?? store.StudyOfParticipant(Store.Str(studyEvent["participantId"]))) == studyId) &&
                        (sessionId == null || Store.Int(studyEvent["sessionId"]) == sessionId) &&
                        (names == null || names.Contains(Store.Str(studyEvent["name"])))));
                }
            });

            app.MapPost("/study-events/commit", async (HttpRequest request) =>
            {
                if (await Api.ReadJson(request) is not JsonObject studyEvent) return Api.Error(400, "A study event is expected.");
                lock (store)
                {
                    studyEvent["id"] ??= store.NextId();
                    store.Keep(store.Events, studyEvent);
                    return Api.Json(studyEvent.DeepClone());
                }
            });

            // An event file of a session: a JSON array of events, compressed as the query says. The
            // bytes are kept as sent and each event is stored under the session.
            app.MapPost("/study-events/upload/session-id/{sessionId:int}", async (int sessionId, HttpRequest request) =>
            {
                var bytes = await Api.ReadBytes(request);
                JsonArray events;
                try
                {
                    events = JsonNode.Parse(Decompress(bytes, request.Str("compression"))) as JsonArray;
                }
                catch (Exception e) when (e is JsonException || e is InvalidDataException)
                {
                    events = null;
                }
                if (events == null) return Api.Error(400, "The file holds no JSON array of events.");

                lock (store)
                {
                    var session = store.Sessions.FirstOrDefault(s => Store.Int(s["id"]) == sessionId);
                    if (session == null) return Api.Error(404, $"No study session {sessionId}.");
                    store.Uploads.Add((request.Path + request.QueryString, bytes));
                    foreach (var studyEvent in events.OfType<JsonObject>())
                    {
                        studyEvent["id"] ??= store.NextId();
                        studyEvent["sessionId"] = sessionId;
                        // The app reads the participant of an event it searches for (its voice
                        // recordings are filed under it) but sends none in event files.
                        studyEvent["participantId"] ??= session["participantId"]?.DeepClone();
                        store.Keep(store.Events, studyEvent);
                    }
                    return Api.Ok();
                }
            });
        }

        private static byte[] Decompress(byte[] bytes, string compression)
        {
            Stream decompressing = compression switch
            {
                "deflate" => new DeflateStream(new MemoryStream(bytes), CompressionMode.Decompress),
                "gzip" => new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress),
                _ => new MemoryStream(bytes)
            };
            var plain = new MemoryStream();
            decompressing.CopyTo(plain);
            return plain.ToArray();
        }
    }
}

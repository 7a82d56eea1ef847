// Stand-in for the study backend: study participants.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    internal static class ParticipantRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/study-participant/search", (HttpRequest request) =>
            {
                var studyId = request.Int("study-id");
                lock (store)
                {
                    return Api.JsonList(store.Participants.Where(participant => studyId == null || store.StudyOfParticipant(Store.Str(participant["id"])) == studyId));
                }
            });

            // Creates the participant when it has no id (or one the server does not know), else
            // replaces it; answers what is stored.
            app.MapPost("/study-participant/commit", async (HttpRequest request) =>
            {
                if (await Api.ReadJson(request) is not JsonObject participant) return Api.Error(400, "A participant is expected.");
                lock (store)
                {
                    var id = Store.Str(participant["id"]) ?? Guid.NewGuid().ToString();
                    var index = store.Participants.FindIndex(p => Store.Str(p["id"]) == id);
                    participant["id"] = id;
                    participant["creationTime"] ??= Store.Time(DateTime.UtcNow);
                    participant["devices"] ??= new JsonArray();
                    participant["userId"] ??= index < 0 ? $"participant-{id}" : store.Participants[index]["userId"]?.DeepClone();

                    if (index < 0) store.Participants.Add(participant);
                    else store.Participants[index] = participant;
                    return Api.Json(participant.DeepClone());
                }
            });

            // A user who is no participant gets null, which the app reads as "no participant record".
            app.MapGet("/study-participant/user/{userId}", (string userId) =>
            {
                lock (store)
                {
                    return Api.Json(store.Participants.FirstOrDefault(p => Store.Str(p["userId"]) == userId)?.DeepClone());
                }
            });
        }
    }
}

// Stand-in for the study backend: sign-in of researchers (OAuth token) and participants (login codes).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    internal static class AuthRoutes
    {
        private const string CodeCharacters = "abcdefghijkmnpqrstuvwxyz23456789";

        public static void Map(WebApplication app, Store store)
        {
            // The body is the sign-in provider's JWT; its email claim names the researcher.
            app.MapPost("/authentication/login/oauth", async (HttpRequest request) =>
            {
                var claims = Claims(await Api.ReadString(request));
                if (claims == null) return Api.Error(401, "The token cannot be read.");
                if (Store.Int(claims["exp"]) is int exp && DateTimeOffset.FromUnixTimeSeconds(exp) < DateTimeOffset.UtcNow)
                    return Api.Error(401, "The token has expired.");

                var email = Store.Str(claims["email"]);
                lock (store)
                {
                    var researcher = store.Researchers.FirstOrDefault(r => string.Equals(Store.Str(r["email"]), email, StringComparison.OrdinalIgnoreCase));
                    if (researcher == null) return Api.Error(401, $"No researcher signs in as {email}.");
                    return Api.Json(store.SignIn(Store.Str(researcher["userId"]), "researcher").DeepClone());
                }
            });

            app.MapPost("/authentication/login/temporary-code", async (HttpRequest request) =>
            {
                var hash = Store.Hash(await Api.ReadString(request));
                lock (store)
                {
                    var code = store.LoginCodes.FirstOrDefault(c => Store.Str(c["loginCodeHash"]) == hash);
                    if (code == null || Store.Str(code["state"]) != "available") return Api.Error(401, "This login code is not valid.");
                    if (Store.ParseTime(code["expirationTime"]) < DateTime.UtcNow)
                    {
                        code["state"] = "expired";
                        return Api.Error(401, "This login code has expired.");
                    }

                    var participantId = Store.Str(code["metadata"]["participantId"]);
                    var participant = store.Participants.First(p => Store.Str(p["id"]) == participantId);
                    var session = store.SignIn(Store.Str(participant["userId"]), "participant", hash);
                    code["state"] = "used";
                    code["sessionUuid"] = Store.Str(session["uuid"]);
                    return Api.Json(session.DeepClone());
                }
            });

            // A signed-in researcher creates a one-time code for a participant; the participant gets
            // a user id here if it has none yet.
            app.MapPost("/study/participant-login-code/create", async (HttpRequest request) =>
            {
                var body = await Api.ReadJson(request);
                lock (store)
                {
                    var creator = store.UserOf(request);
                    if (creator == null) return Api.Error(401, "Sign in first.");

                    var participantId = Store.Str(body?["participantId"]);
                    var participant = store.Participants.FirstOrDefault(p => Store.Str(p["id"]) == participantId);
                    if (participant == null) return Api.Error(404, $"No participant {participantId}.");
                    participant["userId"] ??= $"participant-{participantId}";

                    var token = new string(Enumerable.Range(0, 6).Select(_ => CodeCharacters[RandomNumberGenerator.GetInt32(CodeCharacters.Length)]).ToArray());
                    var code = new JsonObject
                    {
                        ["id"] = store.NextId(),
                        ["loginCodeHash"] = Store.Hash(token),
                        ["creatorUserId"] = creator,
                        ["expirationTime"] = Store.Time(DateTime.UtcNow.AddDays(1)),
                        ["state"] = "available",
                        ["sessionUuid"] = null,
                        ["metadata"] = new JsonObject
                        {
                            ["participantId"] = participantId,
                            ["researcherId"] = Store.Int(body["researcherId"])?.ToString()
                        }
                    };
                    store.LoginCodes.Add(code);
                    return Api.Json(new JsonObject { ["token"] = token, ["code"] = code.DeepClone() });
                }
            });
        }

        /// <summary>
        /// The payload of a JWT (base64url JSON between the first and second dot), else null.
        /// </summary>
        private static JsonNode Claims(string jwt)
        {
            var parts = jwt.Trim().Split('.');
            if (parts.Length < 2) return null;
            var payload = parts[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            try
            {
                return JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload))) as JsonObject;
            }
            catch (Exception e) when (e is FormatException || e is JsonException)
            {
                return null;
            }
        }
    }
}

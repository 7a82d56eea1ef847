// Stand-in for the study backend: studies, their researchers, activities and questionnaires.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    internal static class StudyRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/study/search", (HttpRequest request) =>
            {
                var researcherId = request.Int("researcher-id");
                lock (store)
                {
                    var studyIds = store.Researchers
                        .Where(researcher => Store.Int(researcher["id"]) == researcherId)
                        .SelectMany(researcher => researcher["studyIds"]?.AsArray().Select(Store.Int) ?? Enumerable.Empty<int?>())
                        .ToList();
                    return Api.JsonList(store.Studies
                        .Where(study => researcherId == null || studyIds.Contains(Store.Int(study["id"])))
                        .Select(study => Study(study, request.With("groups-and-sites"))));
                }
            });

            app.MapGet("/study/id/{id:int}", (int id, HttpRequest request) =>
            {
                lock (store)
                {
                    var study = store.Studies.FirstOrDefault(s => Store.Int(s["id"]) == id);
                    return study == null ? Api.Error(404, $"No study {id}.") : Api.Json(Study(study, request.With("groups-and-sites")));
                }
            });

            // A user who is no researcher gets null, which the app reads as "no researcher profile".
            app.MapGet("/study-researcher/user-id/{userId}", (string userId) =>
            {
                lock (store)
                {
                    var researcher = store.Researchers.FirstOrDefault(r => Store.Str(r["userId"]) == userId);
                    return Api.Json(researcher == null ? null : new JsonObject
                    {
                        ["id"] = researcher["id"].DeepClone(),
                        ["userId"] = userId,
                        ["displayName"] = researcher["displayName"]?.DeepClone()
                    });
                }
            });

            app.MapGet("/study-activity/search", (HttpRequest request) =>
            {
                var studyId = request.Int("study-id");
                lock (store)
                {
                    return Api.JsonList(store.Activities
                        .Where(activity => studyId == null || Store.Int(activity["studyId"]) == studyId)
                        .Select(activity =>
                        {
                            var copy = activity.DeepClone().AsObject();
                            if (!request.With("annotations")) copy["annotations"] = null;
                            return copy;
                        }));
                }
            });

            app.MapGet("/study-questionnaire/search", (HttpRequest request) =>
            {
                var studyId = request.Int("study-id");
                lock (store)
                {
                    return Api.JsonList(store.Questionnaires.Where(questionnaire => studyId == null || Store.Int(questionnaire["studyId"]) == studyId));
                }
            });
        }

        private static JsonNode Study(JsonObject study, bool withGroupsAndSites)
        {
            var copy = study.DeepClone().AsObject();
            if (!withGroupsAndSites)
            {
                copy.Remove("sites");
                copy.Remove("groups");
            }
            return copy;
        }
    }
}

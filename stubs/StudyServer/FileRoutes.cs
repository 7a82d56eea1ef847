// Stand-in for the study backend: the files database, and the bug reports and wearable logs sent to it.
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    internal static class FileRoutes
    {
        public static void Map(WebApplication app, Store store)
        {
            // The app's files endpoint (FilesDbEndpoints.FileInfo) is "/file-info".
            app.MapPost("/file-info", async (HttpRequest request) =>
            {
                if (await Api.ReadJson(request) is not JsonObject fileInfo) return Api.Error(400, "A file info is expected.");
                lock (store)
                {
                    fileInfo["id"] ??= store.NextId();
                    store.Keep(store.FileInfos, fileInfo);
                    return Api.Json(fileInfo.DeepClone());
                }
            });

            app.MapPost("/file-info/upload/id/{id:int}", async (int id, HttpRequest request) =>
            {
                var bytes = await Api.ReadBytes(request);
                lock (store)
                {
                    if (FileInfo(store, id) == null) return Api.Error(404, $"No file info {id}.");
                    store.FileContents[id] = bytes;
                    return Api.Ok();
                }
            });

            app.MapGet("/files/file-info/id/{id:int}", (int id) =>
            {
                lock (store)
                {
                    var fileInfo = FileInfo(store, id);
                    return fileInfo == null ? Api.Error(404, $"No file info {id}.") : Api.Json(fileInfo.DeepClone());
                }
            });

            app.MapGet("/files/file-infos", (HttpRequest request) =>
            {
                var ids = request.List("ids");
                var owners = request.List("owners");
                var nameLike = request.Str("name-like");
                lock (store)
                {
                    return Api.JsonList(store.FileInfos.Where(fileInfo =>
                        (ids == null || ids.Contains(Store.Int(fileInfo["id"]).ToString())) &&
                        (owners == null || owners.Contains(Store.Str(fileInfo["ownerId"]))) &&
                        (nameLike == null || (Store.Str(fileInfo["name"]) ?? "").Contains(nameLike))));
                }
            });

            app.MapGet("/files/download/id/{id:int}", (int id) =>
            {
                lock (store)
                {
                    return store.FileContents.TryGetValue(id, out var bytes)
                        ? Results.Bytes(bytes, "application/octet-stream")
                        : Api.Error(404, $"No file content for {id}.");
                }
            });

            app.MapPost("/bug-report/upload", (HttpRequest request) => KeepUpload(store, request));

            // The app's wearable logs endpoint (BriveLiaEndpoints.WearableLogs) is "/wearable-logs":
            // "/upload" for V3 logs, "/v4/upload/logs/wearable-app/{app}/firmware/{version}" for V4.
            app.MapPost("/wearable-logs/{**upload}", (HttpRequest request) => KeepUpload(store, request));
        }

        private static JsonObject FileInfo(Store store, int id) => store.FileInfos.FirstOrDefault(fileInfo => Store.Int(fileInfo["id"]) == id);

        private static async System.Threading.Tasks.Task<IResult> KeepUpload(Store store, HttpRequest request)
        {
            var bytes = await Api.ReadBytes(request);
            lock (store) store.Uploads.Add((request.Path + request.QueryString, bytes));
            return Api.Ok();
        }
    }
}

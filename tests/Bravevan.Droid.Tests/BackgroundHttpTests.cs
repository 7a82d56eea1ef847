/*
 * Checks that the background HTTP client, once activated, runs its service in the foreground,
 * creates, uploads and downloads a file through the shared test server, and stops the service when
 * deactivated. The service's state is read from the activity manager on the main thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Bravevan.Backgrounding;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Backgrounding.BackgroundHttpClient;
using Bravevan.Util.Threading;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Bravevan.Droid.Tests
{
    [Collection(nameof(DroidStart))]
    public class BackgroundHttpTests
    {
        private readonly DroidStart Start;

        public BackgroundHttpTests(DroidStart start)
        {
            Start = start;
        }

        [Fact]
        public async Task TheActivatedClientUploadsAndDownloadsAFileThroughItsForegroundService()
        {
            var client = Injector.Get<IBackgroundHttpClient>();
            await client.Activate().TimeoutAfter(TimeSpan.FromSeconds(10));
            Assert.True(Service()?.Foreground);

            // Creating the file record returns JSON whose id is then used in the upload and
            // download URLs.
            var created = await client.Post(Start.Server.Url + "/file-info", "{\"name\":\"notes.bin\",\"ownerId\":\"participant-1\"}", null, null);
            var id = (int)JObject.Parse(await created.Content.ReadAsStringAsync())["id"];
            // 100,000 bytes that cycle through 0 to 255, so a truncated or reordered download
            // fails the comparison.
            var bytes = Enumerable.Range(0, 100_000).Select(i => (byte)i).ToArray();
            (await client.PostFile($"{Start.Server.Url}/file-info/upload/id/{id}", new System.IO.MemoryStream(bytes), null, null)).EnsureSuccessStatusCode();
            var downloaded = await client.GetFile($"{Start.Server.Url}/files/download/id/{id}", null, null);
            Assert.Equal(bytes, await downloaded.Content.ReadAsByteArrayAsync());

            await client.Deactivate(false);
            Assert.Null(Service());
        }

        // The service as the system runs it, once the work posted to the main thread is done.
        private ActivityManager.RunningServiceInfo Service()
        {
            ActivityManager.RunningServiceInfo service = null;
            // The query is limited to 10 running services; SingleOrDefault yields null when the
            // service is absent, which is what the check after Deactivate expects.
            Start.Instrumentation.RunOnMainSync(() => service = ActivityManager.FromContext(Start.Activity).GetRunningServices(10)
                .SingleOrDefault(running => running.Service.ClassName == typeof(BackgroundHttpService).FullName));
            return service;
        }
    }
}

/*
 * Starts a download of selected wearable sessions for a study session and races it against a
 * disconnection of the wearable, returning when either happens first. A disconnection ends the
 * wait and clears the model's downloading flag. Otherwise the disconnection listener is removed
 * and the download's own outcome, including any exception, is awaited.
 */
using Bravevan.DependencyInjection;
using Bravevan.Events.Connectors.Entities;
using Bravevan.Events.Connectors.Managers;
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Managers;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Extensions;
using DraviRa.Managers.Data.Results;
using DraviRa.Managers.Exceptions;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DraviRa.Pages.MainApp.Home;
using Bravevan.Types.Progression;
using Bravevan.Util.DatesAndTime;
using Bravevan.Util.Exceptions;
using Bravevan.Xamarin.Exceptions;
using Bravevan.Xamarin.Managers;
using Bravevan.Xamarin.Managers.Web;

namespace DraviRa.Managers.BriveLiaV4
{
    [Injector.Singleton(ActivationTypes.Deferred)]
    public class BriveLiaV4DataManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private StudyState StudyState => Injector.Get<StudyState>();

        public async Task DownloadWearableData(
            BriveLiaV4Model wearableModel,
            StudySession studySession,
            SensorDeviceSession[] sessionsToDownload)
        {
            // A call made while the model already reports a download returns without doing
            // anything.
            if (!wearableModel.IsDownloading)
            {
                Logger.Debug($"Download start (device {wearableModel.ConnectionCode})");

                var contextDisposer = new CompositeDisposable();

                var disconnectionTcs = new TaskCompletionSource<object>();
                // Take(1) lets only the first disconnection complete the source. Disposing the
                // composite in the handler also removes this subscription.
                wearableModel.OnDisconnectionObservable()
                    .Take(1)
                    .SubscribeSafely(_ =>
                    {
                        Logger.Debug("Download interrupted by disconnection");
                        disconnectionTcs.SetResult(null);
                        contextDisposer.Dispose();
                    })
                    .DisposeWith(contextDisposer);

                StudyActivity activity =
                    this.StudyState.StudyActivities.First(a => a.Id == studySession.ActivityId);

                var downloader = new BriveLiaV4DataDownloader(wearableModel, sessionsToDownload);
                Task downloadTask = downloader.Start(studySession);

                Task completedTask = await Task.WhenAny(downloadTask, disconnectionTcs.Task);

                // On this path downloadTask is not awaited, so this method returns while the
                // download is still running.
                if (completedTask == disconnectionTcs.Task)
                {
                    wearableModel.IsDownloading = false;
                }
                else
                {
                    // The download finished first, whether it succeeded or failed. Awaiting it
                    // below rethrows its exception, if there is one.
                    disconnectionTcs.SetCanceled();
                    contextDisposer.Dispose();
                    await downloadTask;
                    Logger.Debug("Download End");
                }
            }
        }
    }
}

using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using DraviRa.Models;
using DraviRa.States;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Linq;
using Bravevan.Xamarin.Managers;
using Bravevan.Reactive;
namespace DraviRa.Managers.BriveLiaV3
{
    /// <summary>
    /// Class responsible for managing <see cref="BriveLia"/> data.
    /// </summary>
    [Singleton]
    public class BriveLiaV3DataManager
    {
        /// <summary>
        /// http://stackoverflow.com/questions/2501855/can-getcurrentclass-be-placed-in-a-base-class
        /// </summary>
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        #region States
        /// <summary>
        /// Gets the <see cref="StudyState"/> instance.
        /// </summary>
        private StudyState StudyState => Injector.Get<StudyState>();
        #endregion

        #region Data
        /// <summary>
        /// Method responsible for downloading brivelia data.
        /// </summary>
        /// <param name="wearableModel">The brivelia device model.</param>
        /// <param name="studySession">The study session data to download.</param>
        /// <param name="sessionsToDownload">The wearable session data to download.</param>
        /// <returns></returns>
        public async Task DownloadData(BriveLiaV3Model wearableModel, StudySession studySession,
            SensorDeviceSession[] sessionsToDownload)
        {
            // Prevents download of data when device is already downloading.
            if (wearableModel.IsDownloading) return;

            // The early return above guards only on the flag; nothing in this method sets
            // IsDownloading to true, and it only clears it when disconnection wins.
            Logger.Debug(
                $"Download start (device {wearableModel.WearableDevice.DeviceConfigs.Id})");

            // Create a disposer for this download session's disconnection
            var contextDisposer = new CompositeDisposable();

            // Create a reference to task completion source to be reused later
            var disconnectionTcs = new TaskCompletionSource<object>();

            // Create an observable for the BriveLia connection status changes
            wearableModel
                .OnDisconnectionObservable()
                .Take(1)
                .SubscribeSafely(_ =>
                {
                    // If the wearable is disconnected, stop waiting for the download
                    Logger.Debug("Download interrupted by disconnection");
                    // SetResult throws if the task is already canceled; the success path disposes
                    // this subscription before canceling, so the callback cannot run after it.
                    disconnectionTcs.SetResult(null);
                    contextDisposer.Dispose();
                })
                .DisposeWith(contextDisposer);

            // First throws InvalidOperationException if no activity matches the session's
            // ActivityId, before any download starts.
            StudyActivity activity = StudyState.StudyActivities
                .First(a => a.Id == studySession.ActivityId);
            
            // Run Downloader
            var downloader = new BriveLiaV3DataDownloader(
                wearableModel: wearableModel,
                sensorSessionsToDownload: sessionsToDownload,
                activityDeviceConfigs: activity.SensorDeviceConfigs.Bravevan);
            // The download task keeps running after a disconnection wins the race below; it is not
            // awaited on that path, so its later faults go unobserved here.
            Task downloadTask = downloader.Start(studySession);

            // Wait for either task to return first
            Task completedTask = await Task.WhenAny(downloadTask, disconnectionTcs.Task);

            // WhenAny never throws; the winner is compared by reference to tell which task
            // finished first.
            if (completedTask == disconnectionTcs.Task)
            {
                // If disconnection came up first, stop awaiting
                wearableModel.IsDownloading = false;
            }
            else
            {
                // If download finished first, proceed normaly and prevent eventual disconnection errors.
                disconnectionTcs.SetCanceled();
                // Disposing here stops a late disconnection from calling SetResult on the already
                // canceled source.
                contextDisposer.Dispose();
                // Awaiting again surfaces any exception the download threw, since WhenAny only
                // reports completion.
                await downloadTask;

                Logger.Debug($"Download End");
            }
        }
        #endregion
    }
}

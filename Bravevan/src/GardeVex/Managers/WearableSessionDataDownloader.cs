/*
 * Downloads a recorded session's sensor data from a V4 wearable, one sensor at a time, and keeps
 * each result as a CompletedDataDownload. Start builds a progress tracker from the session config,
 * forwards its progress as OnProgress, then downloads heart rate, skin temperature, accelerometer,
 * EDA and actigraphy in that order. A sensor with no config is skipped. For each download, the
 * byte count received updates that sensor's percentage. When the download finishes, the percentage
 * is set to 100 and the data is recorded with the time it took. Results accumulate across calls to
 * Start.
 */
using Bravevan.GardeVex.Entities.DataDownload;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Entities.V4;
using Bravevan.GardeVex.Entities.V4.BleServices;
using Bravevan.GardeVex.Helpers;
using Bravevan.Types.Progression;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Managers
{
    public class WearableSessionDataDownloader : IProgress
    {
        public uint SessionId
        {
            get;
        }

        public BriveLiaV4 Device
        {
            get;
        }

        /// <summary>
        /// Returns all the completed data downloads so far.
        /// </summary>
        public IEnumerable<CompletedDataDownload> ReadingDownloads => CompletedDownloads.AsReadOnly();
        private readonly List<CompletedDataDownload> CompletedDownloads = new List<CompletedDataDownload>();
        /// <summary>
        /// Replaced on each Start and read by the byte-count handlers, so it must be assigned
        /// before any download begins.
        /// </summary>
        private WearableDownloadProgressTracker ProgressTracker;

        public event Action<double> OnProgress;

        public WearableSessionDataDownloader(BriveLiaV4 wearableDevice)
        {
            Device = wearableDevice;
        }

        public async Task<IEnumerable<CompletedDataDownload>> Start(SessionInfo session)
        {
            // The progress tracker is dependent on the number of downloads that are backing this dataset
            ProgressTracker = new WearableDownloadProgressTracker(session.Config);
            // Subscribed before any download starts, so the first byte counts reach listeners.
            ProgressTracker.OnProgress += (p) => OnProgress?.Invoke(p);
            await DownloadDataFromSession(session);
            return ReadingDownloads;
        }

        private async Task DownloadDataFromSession(SessionInfo session)
        {
            SensorsConfig sensorConfigs = session.Config.Persistent.Sensors;
            MeasurementService measurementService = Device.Measurements;

            // The same config object the tracker registered is passed on as the key for
            // SetProgress.
            if (sensorConfigs.HeartRate != null)
            {
                await DownloadSessionDataFile(
                        sensorConfigs.HeartRate,
                        session.DataInfo.HeartRate.BytesLen,
                        () => measurementService.DownloadHeartRate(session.Config.Id)
                    );
            }
            if (sensorConfigs.SkinTemp != null)
            {
                await DownloadSessionDataFile(
                        sensorConfigs.SkinTemp,
                        session.DataInfo.SkinTemp.BytesLen,
                        () => measurementService.DownloadSkinTemp(session.Config.Id)
                    );
            }
            if (sensorConfigs.Accel != null)
            {
                await DownloadSessionDataFile(
                        sensorConfigs.Accel,
                        session.DataInfo.Accel.BytesLen,
                        () => measurementService.DownloadAccel(session.Config.Id)
                    );
            }
            if (sensorConfigs.Eda != null)
            {
                await DownloadSessionDataFile(
                        sensorConfigs.Eda,
                        session.DataInfo.Eda.BytesLen,
                        () => measurementService.DownloadEda(session.Config.Id)
                    );
            }
            if (sensorConfigs.Actigraphy != null)
            {
                await DownloadSessionDataFile(
                        sensorConfigs.Actigraphy,
                        session.DataInfo.Actigraphy.BytesLen,
                        () => measurementService.DownloadActigraphy(session.Config.Id)
                    );
            }
        }

        private async Task DownloadSessionDataFile<WearableDataType>(
            object sensor,
            ulong totalBytesToDownload,
            Func<OngoingDataDownload<WearableDataType>> download)
        {
            // Local wall-clock time, used only to compute how long this download took.
            DateTime downloadStartTime = DateTime.Now;

            // Start the download process, when this returns the response has been recieved and is completing in the background, download the bytes.
            // Wait on the Task to complete before returning.
            OngoingDataDownload<WearableDataType> ongoingDownload = download();

            ongoingDownload.OnBytesDownloaded += (downloadedBytes) =>
            {
                // Example: 512 of 2048 bytes gives 0.25 × 100 = 25. A total of 0 gives Infinity or
                // NaN.
                float progressPercent = ((float)downloadedBytes / totalBytesToDownload) * 100;
                ProgressTracker.SetProgress(sensor, progressPercent);
            };

            WearableDataType[] dataBundle = await ongoingDownload.Task;
            // Records the element type, the items boxed as objects, and the elapsed time.
            CompletedDownloads.Add(new CompletedDataDownload(typeof(WearableDataType), dataBundle.Cast<object>(), DateTime.Now - downloadStartTime));
            // Forced to 100 whatever the last byte count reported.
            ProgressTracker.SetProgress(sensor, 100);
        }
    }
}

using System;
using System.Threading.Tasks;

namespace Bravevan.GardeVex.Entities.DataDownload
{
    /// <summary>
    /// A download still running: byte-count reports while it goes and a task that completes with
    /// the measurements.
    /// </summary>
    public class OngoingDataDownload<T>
    {
        public event Action<int> OnBytesDownloaded;

        public Task<T[]> Task { get; internal set; }

        internal void RaiseOnBytesDownloaded(int downloadedByteCount)
        {
            OnBytesDownloaded?.Invoke(downloadedByteCount);
        }
    }
}

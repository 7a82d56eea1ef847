/*
 * Collects notification chunks of a log download until a single zero byte arrives. It then parses
 * everything collected so far and completes DownloadTask with the resulting logs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.HapticDevices.Entities.V3.Version;

namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    class LogsDownloadHandler
    {
        const byte EndOfLogs = 0;

        readonly List<byte> DownloadedBytes = new List<byte>();

        readonly TaskCompletionSource<WearableLog[]> TaskCompletionSource = new TaskCompletionSource<WearableLog[]>();

        public Task<WearableLog[]> DownloadTask => TaskCompletionSource.Task;

        readonly LogDeserializer LogDeserializer;

        public LogsDownloadHandler(int wearableId, WearableVersion wearableVersion)
        {
            LogDeserializer = new LogDeserializer(wearableId, wearableVersion);
        }

        public void HandleIncomingBytes(byte[] bytes)
        {
            if (IsEndOfLogs(bytes))
            {
                var logs = LogDeserializer.DeserializeWearableLogs(DownloadedBytes.ToArray());
                // TrySetResult ignores any later end marker once the task has completed.
                TaskCompletionSource.TrySetResult(logs);
            }
            else
            {
                // Chunks are appended in arrival order, so the parsed text depends on
                // notifications being delivered in sequence.
                DownloadedBytes.AddRange(bytes);
            }
        }

        /// <summary>
        /// Only a one-byte chunk holding 0 ends the download. A longer chunk that contains a zero
        /// is treated as data.
        /// </summary>
        static bool IsEndOfLogs(byte[] bytes) => bytes.Length == 1 && bytes[0] == EndOfLogs;
    }
}

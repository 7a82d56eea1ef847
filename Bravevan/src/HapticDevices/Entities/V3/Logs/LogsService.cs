/*
 * Issues log commands to the wearable over one Bluetooth characteristic. It can download the logs,
 * read flags for which log kinds are present, and clear the logs. On firmware below 15, every call
 * returns an empty result without touching the device. A download creates a fresh handler and
 * subscribes it to notifications before writing the command. It then waits up to five seconds, and
 * only one download may be pending at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Logging;
using Bravevan.Types;
using Bravevan.Util;
using Bravevan.Util.ByteArray;
using Bravevan.Util.Threading;

namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    public class LogsService
    {
        public const string CharacteristicUUID = "00007044-87C4-4F15-BF27-70DDCE91348E";
        static readonly ILogger Logger = ILoggerFactory.ForClass(Array.Empty<string>());

        public IBluetoothCharacteristic LogCharacteristic { get; }

        WearableVersion WearableVersion;
        LogsDownloadHandler LogsDownloader;
        DeviceConfigurations DeviceConfigurations;

        /// <summary>
        /// A null characteristic, or one that is not readable, notifying and writable, is rejected
        /// here.
        /// </summary>
        public LogsService(IBluetoothCharacteristic sensorCharacteristic, WearableVersion version, DeviceConfigurations deviceConfigurations)
        {
            if (sensorCharacteristic == null) throw new ArgumentNullException(nameof(sensorCharacteristic));
            if (!sensorCharacteristic.IsReadable) throw new Exception("Log service should be readable");
            if (!sensorCharacteristic.IsNotifying) throw new Exception("Log service should be notifying");
            if (!sensorCharacteristic.IsWritable) throw new Exception("Log service should be writable");

            LogCharacteristic = sensorCharacteristic;
            WearableVersion = version;
            DeviceConfigurations = deviceConfigurations;
        }

        /// <summary>
        /// Firmware 15 and above supports logs. Firmware 14 gets empty results from all three
        /// calls.
        /// </summary>
        public bool WearableLogsFeatureIsAvailable => WearableVersion.Firmware >= 15;

        static readonly TimeSpan GetLogsTimeout = TimeSpan.FromSeconds(5);

        public async Task<WearableLog[]> GetWearableLogs()
        {
            if (!WearableLogsFeatureIsAvailable)
                return new WearableLog[0];

            // Throws only while the previous download's task is still incomplete. A null handler,
            // on the first call or after a timeout, passes.
            if (LogsDownloader?.DownloadTask.IsCompleted == false)
                throw new BaseError("Already downloading logs.");

            LogsDownloader = new LogsDownloadHandler(DeviceConfigurations.Id, WearableVersion);
            var downloader = LogsDownloader;
            // The handler subscribes before the command is sent so the first chunk is not missed,
            // and it is detached when its task completes or the wait times out.
            LogCharacteristic.OnNotify += downloader.HandleIncomingBytes;
            // The continuation unsubscribes only after the task completes. A timed-out task never
            // completes, so the catch block also removes the handler.
            downloader.DownloadTask.ContinueWith(__ => LogCharacteristic.OnNotify -= downloader.HandleIncomingBytes);

            try
            {
                await SendCommand(LogsCommands.GetLogs);
                var logs = await LogsDownloader.DownloadTask.TimeoutAfter(GetLogsTimeout);
                return logs;
            }
            catch (TimeoutException)
            {
                LogCharacteristic.OnNotify -= downloader.HandleIncomingBytes;
                // Clears the field only if it still points to this attempt's handler, so a newer
                // download is not discarded.
                if (LogsDownloader == downloader)
                    LogsDownloader = null;
                // With the five-second timeout, the N0 format prints "5".
                throw new TimeoutException($"Command '{LogsCommands.GetLogs}' timed out after {GetLogsTimeout.TotalSeconds:N0} seconds");
            }
        }

        public async Task<LogsCheckResult> ReadWearableLogs()
        {
            if (!WearableLogsFeatureIsAvailable)
                return new LogsCheckResult();

            // Bit 0 of the read value flags events, bit 1 flags warnings and bit 2 flags errors.
            byte[] bytes = await LogCharacteristic.Read();
            var mask = new Mask(bytes);
            return new LogsCheckResult()
            {
                HasEvents = mask.Bit(0) == 1,
                HasWarnings = mask.Bit(1) == 1,
                HasErrors = mask.Bit(2) == 1
            };
        }

        public async Task ClearWearableLogs()
        {
            if (!WearableLogsFeatureIsAvailable)
                return;

            await SendCommand(LogsCommands.ClearLogs);
        }

        /// <summary>
        /// The frame is the command byte followed by the optional payload. A payload of {1, 2} is
        /// sent as {command, 1, 2}.
        /// </summary>
        Task SendCommand(LogsCommands command, byte[] commandPayload = null)
        {
            Logger.TraceFn("command", command);
            var commandAndPayload = new List<byte> { (byte)command };
            if (commandPayload != null)
                commandAndPayload.AddRange(commandPayload);
            return LogCharacteristic.Write(commandAndPayload.ToArray());
        }
    }
}

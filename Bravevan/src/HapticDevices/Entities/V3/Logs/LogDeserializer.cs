/*
 * Turns the raw bytes of a log download into WearableLog records. It decodes the bytes as ASCII,
 * then matches each entry with a regular expression shaped like "[type:bootid:seconds][file]
 * message". Every record is stamped with the device id, the firmware and hardware versions, and
 * one download time.
 */
using Bravevan.HapticDevices.Entities.V3.Version;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Bravevan.HapticDevices.Entities.V3.Logs
{
    public class LogDeserializer
    {
        readonly int DeviceId;
        readonly DateTime LogsDownloadTime;
        private WearableVersion wearableVersion;

        public LogDeserializer(int deviceId, WearableVersion wearableVersion)
        {
            DeviceId = deviceId;
            // The time is taken once, at construction, so every log from this instance carries the
            // same DownloadTime.
            LogsDownloadTime = DateTime.Now;
            this.wearableVersion = wearableVersion;
        }

        public WearableLog[] DeserializeWearableLogs(byte[] allReceivedBytes)
        {
            var logsList = new List<WearableLog>();
            var allBytesAsString = Encoding.ASCII.GetString(allReceivedBytes);
            // "." does not match a newline, so a message ends at its line break. The greedy file
            // group extends to the last "]" that is followed by whitespace on that line. Text that
            // does not fit the pattern is skipped.
            var logsPattern = @"\[(?<type>\w+)\:(?<bootid>\w+)\:(?<time>\d+)\]\[(?<file>.*)\]\s(?<message>.*)";
            var logRegex = new Regex(logsPattern);
            MatchCollection matchedLogs = logRegex.Matches(allBytesAsString);

            for (int i = 0; i < matchedLogs.Count; i++)
            {
                // DownloadIndex is the match's position in the downloaded text, starting at 0.
                WearableLog log = new WearableLog
                {
                    DownloadIndex = i,
                    Type = matchedLogs[i].Groups["type"].Value,
                    BootId = int.Parse(matchedLogs[i].Groups["bootid"].Value),
                    File = matchedLogs[i].Groups["file"].Value,
                    Message = matchedLogs[i].Groups["message"].Value,
                    TimeSinceBoot = TimeSpan.FromSeconds(int.Parse(matchedLogs[i].Groups["time"].Value)),
                    WearableDeviceId = DeviceId,
                    DownloadTime = LogsDownloadTime,
                    FirmwareVersion = wearableVersion.Firmware,
                    HardwareVersion = wearableVersion.Hardware
                };

                logsList.Add(log);
            }

            return logsList.ToArray();
        }

    }
}

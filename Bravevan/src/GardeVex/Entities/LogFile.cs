/*
 * Describes a log file by its metadata, builds and parses its dotted four-part name, and opens one
 * stream over the backing IFile that later calls reuse. GetStream and CloseStream share that
 * stream and throw UnsynchronizedAccessError unless Mutex has been acquired, so callers wait on
 * Mutex first and release it afterwards. IFile must be set before GetStream is called.
 */
using Bravevan.Async;
using PCLStorage;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using FileAccess = PCLStorage.FileAccess;

namespace Bravevan.GardeVex.Entities
{
    public struct LogFileMetadata
    {
        public String FirmwareAppName { get; set; }
        public String FirmwareVersion { get; set; }
        public LogType LogType { get; set; }
        public String Timestamp { get; set; }
    }

    public class LogFile
    {
        public string Name { get; }
        public LogFileMetadata Metadata { get; }

        /// <summary>
        /// Shared by GetStream and CloseStream; after a close it stays assigned, and the next
        /// GetStream sees it as unreadable and reopens the file.
        /// </summary>
        private Stream _stream;
        public IFile IFile { get; set; }

        // C# reserves the `lock` keyword, so we name our mutex `Mutex`.
        internal SemaphoreSlim Mutex { get; } = new SemaphoreSlim(1, 1);

        public LogFile(LogFileMetadata metadata)
        {
            Metadata = metadata;
            Name = NameFromMetadata(metadata);
        }

        // Format: <firmware-app>.<version>.<timestamp>.<log-or-event>
        public static string NameFromMetadata(LogFileMetadata m)
        {
            // Example: app "fw", version "1.2", timestamp "20", type Logs gives "fw.1.2.20.logs";
            // the lowercased type is what ParseFileName compares against "logs".
            return $"{m.FirmwareAppName}.{m.FirmwareVersion}.{m.Timestamp}.{m.LogType.ToString().ToLower()}";
        }

        // Format: <firmware-app>.<version>.<timestamp>.<log-or-event>
        private static readonly Regex FileNameRegex = new Regex(@"^(.+?)\.(.+)\.(.+?)\.(.+)$");

        /// <summary>
        /// Returns (false, null) for names with fewer than four dot-separated parts. A last part
        /// other than "logs" parses as Metrics.
        /// </summary>
        public static (bool, LogFileMetadata?) ParseFileName(string fileName)
        {
            var match = FileNameRegex.Match(fileName);
            if (match.Success)
            {
                var firmwareAppName = match.Groups[1].Value;
                var firmwareVersion = match.Groups[2].Value;
                var timestamp = match.Groups[3].Value;
                var logOrEvent = match.Groups[4].Value;
                var logType = logOrEvent == "logs" ? LogType.Logs : LogType.Metrics;
                return (true, new LogFileMetadata
                {
                    LogType = logType,
                    Timestamp = timestamp,
                    FirmwareAppName = firmwareAppName,
                    FirmwareVersion = firmwareVersion
                });
            }
            return (false, null);
        }

        public async Task<Stream> GetStream(FileAccess fileAccess)
        {
            // The semaphore admits one holder, so a count of zero means it is held; any other
            // count throws before the stream is touched.
            if (!(Mutex.CurrentCount == 0)) throw new UnsynchronizedAccessError($"LogFile: {Name}.");
            if (IFile == null) throw new InvalidOperationException($"IFile property is null: '{Name}'.");
            // The first call opens the file with the access asked for.
            if (_stream == null)
            {
                _stream = await IFile.OpenAsync(fileAccess);
            }
            else
            {
                // A closed stream reports CanRead false, which is taken here to mean that it must
                // be reopened.
                bool streamIsOpen = _stream.CanRead;
                bool shouldOpenStream = !streamIsOpen;
                // The stream is reopened only when read-write is asked for and the current stream
                // can't write; a read-only request reuses a writable stream as it is.
                bool shouldCloseStream = streamIsOpen && fileAccess == FileAccess.ReadAndWrite && !_stream.CanWrite;

                if (shouldCloseStream)
                {
                    // Buffered writes are flushed before the stream is closed and replaced.
                    _stream.Flush();
                    _stream.Close();
                    shouldOpenStream = true;
                }
                if (shouldOpenStream)
                {
                    _stream = await IFile.OpenAsync(fileAccess);
                }
            }
            return _stream;
        }

        public void CloseStream()
        {
            if (!(Mutex.CurrentCount == 0)) throw new UnsynchronizedAccessError($"LogFile: {Name}");
            // A null or already closed stream is left alone, so calling this twice is harmless.
            if (_stream?.CanRead ?? false)
            {
                if (_stream.CanWrite) _stream.Flush();
                _stream.Close();
            }
        }
    }
}

/*
 * Keeps an in-memory list of wearable log files that mirrors a "wearable-logs" folder in local
 * storage. Initialize opens or creates the folder and loads every file whose name
 * LogFile.ParseFileName accepts. CreateFile and DeleteFile use that folder, so Initialize has to
 * complete before either of them is called. GetFileStream serializes access to one file through
 * that file's mutex.
 */
using Bravevan.GardeVex.Entities;
using Bravevan.GardeVex.Services;
using Bravevan.Logging;
using Bravevan.Util.DatesAndTime;
using Bravevan.Util.Threading;
using PCLStorage;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FileSystem = PCLStorage.FileSystem;

namespace Bravevan.GardeVex.Managers
{
    public class WearableLogFilesManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private const string FolderName = "wearable-logs";
        private static IFolder Storage => FileSystem.Current.LocalStorage;

        /// <summary>
        /// This stays null until Initialize assigns it.
        /// </summary>
        private IFolder LogFilesFolder;
        private readonly List<LogFile> _logFiles = new List<LogFile>();
        /// <summary>
        /// This is a read-only view of the live list, so it reflects later creates and deletes.
        /// </summary>
        public IEnumerable<LogFile> LogFiles => _logFiles.AsReadOnly();

        private Regex StorageFileNameRegex;

        public WearableLogFilesManager()
        {
            InitRegex();
        }

        /// <summary>
        /// The entry leaves the list before storage is touched. If GetFileAsync or DeleteAsync
        /// fails, the file stays on disk but is no longer listed.
        /// </summary>
        public async Task DeleteFile(LogFile f)
        {
            Logger.TraceFn("f", f.Name);

            _logFiles.Remove(f);
            var iFile = await LogFilesFolder.GetFileAsync(f.Name);
            await iFile.DeleteAsync();
        }

        public async Task<IEnumerable<LogFile>> Initialize()
        {
            Logger.TraceFn("Wearable log files directory: " + Path.Combine(Storage.Path, FolderName));

            var folderExist = await Storage.CheckExistsAsync(FolderName);
            LogFilesFolder = folderExist == ExistenceCheckResult.NotFound
                ? await Storage.CreateFolderAsync(FolderName, CreationCollisionOption.ReplaceExisting)
                : await Storage.GetFolderAsync(FolderName);

            // Files that do not parse are skipped and left on disk. Parsed entries are appended to
            // whatever the list already holds.
            var iFiles = await LogFilesFolder.GetFilesAsync();

            LogFileMetadata _metadata;
            foreach (var iFile in iFiles)
            {
                (bool isLogFile, LogFileMetadata? metadata) = LogFile.ParseFileName(iFile.Name);

                if (isLogFile && metadata.HasValue)
                {
                    _metadata = metadata.Value;
                    var file = new LogFile(_metadata) { IFile = iFile };
                    _logFiles.Add(file);
                }

                _metadata = default;
            }

            Logger.TraceFn("Found wearable log files: " + string.Join("", _logFiles.Select(f => "\n\t" + f.Name)) + "\n");

            // The method returns the live list itself, not a copy.
            return _logFiles;
        }

        public async Task<LogFile> CreateFile(string firmwareAppName, string firmwareVersion, LogType type)
        {
            // N0 adds group separators for the invariant culture. For example, 1700000000000 becomes
            // "1,700,000,000,000", and that text goes into the file name.
            var timestamp = DatesUtil.ToUnixTimeMilliseconds(System.DateTime.UtcNow);
            var logFile = new LogFile(new LogFileMetadata
            {
                LogType = type,
                Timestamp = string.Format(CultureInfo.InvariantCulture, "{0:N0}", timestamp),
                FirmwareAppName = firmwareAppName,
                FirmwareVersion = firmwareVersion
            });

            // If a file named logFile.Name already exists, CreateFileAsync fails and the new entry
            // is never added to the list.
            var iFile = await LogFilesFolder.CreateFileAsync(logFile.Name, CreationCollisionOption.FailIfExists);
            logFile.IFile = iFile;

            _logFiles.Add(logFile);

            return logFile;
        }

        /// <summary>
        /// The file's mutex is held across opening, handling and closing the stream. The finally
        /// block closes the stream even if the handler throws.
        /// </summary>
        public async Task GetFileStream(LogFile file, System.Func<Stream, Task> handleStream)
        {
            await file.Mutex.WaitAndExecute(async () =>
            {
                var stream = await file.GetStream(PCLStorage.FileAccess.ReadAndWrite);
                try
                {
                    await handleStream(stream);
                }
                finally
                {
                    file.CloseStream();
                }
            });
        }

        private void InitRegex()
        {
            // The pattern needs at least three dots. Because the first group is greedy,
            // "a.b.c.d.e" yields "a.b", "c", "d" and "e".
            StorageFileNameRegex = new Regex(@"^(.+)\.(.+)\.(.+)\.(.+)$");
        }
    }
}

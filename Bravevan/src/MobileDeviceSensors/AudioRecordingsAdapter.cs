/*
 * Keeps WAV recordings in an audio-files folder of local app storage. Initialize must finish
 * first, because it sets the folder that the other operations use and lists existing .wav files.
 * StartRecorder creates a file and hands its stream to the audio stream adapter on a background
 * task. StopRecorder stops the adapter, writes the WAV header over the start of the file, closes
 * the file and lists it. A file's stream is touched only while that file's semaphore is held.
 */
using Bravevan.Async;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.MobileDeviceSensors.Entities;
using Bravevan.Types;
using Bravevan.Util.Threading;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using PCLStorage;
using FileAccess = PCLStorage.FileAccess;

namespace Bravevan.MobileDeviceSensors
{
    internal class AudioRecordingsAdapter : IAudioRecordingsAdapter
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("file", "audio", "sensor");

        private const string FolderName = "audio-files";
        
        public IEnumerable<AudioFile> AudioFiles => _audioFiles.AsReadOnly();
        private readonly List<AudioFile> _audioFiles = new List<AudioFile>();
        private AudioFile CurrentFile;

        private static IFolder StorageFolder => FileSystem.Current.LocalStorage;
        private IFolder AudioFileFolder;

        private IAudioStreamAdapter AudioStreamAdapter => Injector.Get<IAudioStreamAdapter>();

        private Regex StorageFileNameRegex;

        public AudioRecordingsAdapter()
        {
            InitRegex();
        }

        public async Task DeleteFile(AudioFile f)
        {
            Logger.TraceFn(nameof(f), f.Name);

            // The entry leaves the list before the storage file is looked up by name, so if the
            // lookup or the delete fails, the file stays on disk but is no longer listed.
            _audioFiles.Remove(f);
            var file = await AudioFileFolder.GetFileAsync(f.Name);
            await file.DeleteAsync();
        }

        public async Task<IEnumerable<AudioFile>> Initialize()
        {
            Logger.TraceFn("Audio files directory: " + Path.Combine(StorageFolder.Path, FolderName));

            var folderExist = await StorageFolder.CheckExistsAsync(FolderName);
            if (folderExist == ExistenceCheckResult.NotFound)
            {
                AudioFileFolder = await StorageFolder.CreateFolderAsync(FolderName, CreationCollisionOption.ReplaceExisting);
            }
            else
            {
                AudioFileFolder = await StorageFolder.GetFolderAsync(FolderName);
            }

            var files = await AudioFileFolder.GetFilesAsync();
            foreach (var file in files)
            {
                var fileNameMatch = StorageFileNameRegex.Match(file.Name);
                if (!fileNameMatch.Success)
                    continue;
                
                // Group 1 is everything before the extension, so "abc.wav" yields content id "abc"
                // and AudioFile rebuilds the same name from it; files that don't match are
                // skipped.
                var fileId = fileNameMatch.Groups[1].Value;
                var f = new AudioFile(fileId)
                {
                    IFile = file,
                };
                _audioFiles.Add(f);
            }
            Logger.TraceFn($"Found audio files: {string.Join("", _audioFiles.Select(f => $"\n\t{f.Name}"))}\n");

            return _audioFiles;
        }

        public async Task<Task> StartRecorder(string fileId)
        {
            if (CurrentFile != null)
                throw new BaseError("Recorder is already started");

            CurrentFile = new AudioFile(fileId);
            Task recordingTask = null;

            await CurrentFile.Mutex.WaitAndExecute(async () =>
            {
                try
                {
                    if (CurrentFile.IFile == null)
                    {
                        Logger.TraceFn("Creating new file: " + CurrentFile.Name);
                        // FailIfExists makes a reused content id fail rather than overwrite an
                        // earlier recording.
                        CurrentFile.IFile = await AudioFileFolder.CreateFileAsync(CurrentFile.Name, CreationCollisionOption.FailIfExists);
                    }

                    AudioStreamAdapter.Stop();

                    //sprawdzenie czy nie ma już otwartego streama do tego pliku
                    var fileStream = await CurrentFile.GetStream(FileAccess.ReadAndWrite);

                    // The stream from GetStream, which needs the semaphore held here, stays open
                    // after the semaphore is released; StopRecorder later gets the same cached
                    // stream back.
                    recordingTask = Task.Run(() => AudioStreamAdapter.Start(fileStream));
                }
                catch (Exception error)
                {
                    // On failure the half-started recording is torn down by StopRecorder, whose
                    // own errors are only logged, and the original exception is rethrown; this
                    // also clears CurrentFile so a new start is allowed.
                    Logger.Error(error);
                    StopRecorder().HandleErrorWith(Logger.Error);
                    throw;
                }
            });

            return recordingTask;
        }

        /// <summary>
        /// CurrentFile is cleared in finally, so even a failed stop lets StartRecorder run again.
        /// </summary>
        public async Task<AudioFile> StopRecorder()
        {
            try
            {
                // The adapter is stopped before the header is written because the header's size
                // fields come from the file length at that moment.
                AudioStreamAdapter.Stop();

                await CurrentFile.Mutex.WaitAndExecute(async () =>
                {
                    //sprawdzenie czy nie ma już otwartego streama do tego pliku
                    var fileStream = await CurrentFile.GetStream(FileAccess.ReadAndWrite);

                    fileStream.Seek(0, SeekOrigin.Begin);
                    WriteWavHeader(fileStream, AudioStreamAdapter.ChannelCount, AudioStreamAdapter.SampleRate, AudioStreamAdapter.BitsPerSample);
                    
                    CurrentFile.CloseStream();
                    _audioFiles.Add(CurrentFile);
                });

                return CurrentFile;
            }
            finally
            {
                CurrentFile = null;
            }
        }

        /// <summary>
        /// Lends the file's stream to handleStream while holding the file's semaphore and closes it
        /// afterwards, even if the handler throws, so the stream must not be used after the
        /// handler's task ends.
        /// </summary>
        public async Task GetFileStream(AudioFile file, Func<Stream, Task> handleStream)
        {
            await file.Mutex.WaitAndExecute(async () =>
            {
                var stream = await file.GetStream(FileAccess.ReadAndWrite);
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
            this.StorageFileNameRegex = new Regex(@"(^.*)\.wav$");
        }

        internal static void WriteWavHeader(System.IO.Stream filestream,
            int channelCount, int sampleRate, int bitsPerSample)
        {
            var writer = new BinaryWriter(filestream);
            // Example: 2 channels at 16 bits give blockAlign 2 * 2 = 4 bytes per frame, and at
            // 44100 Hz averageBytesPerSecond is 176400; bits per sample are divided as integers.
            var blockAlign = (short)(channelCount * (bitsPerSample / 8));
            var averageBytesPerSecond = sampleRate * blockAlign;

            if (writer.BaseStream.CanSeek)
                writer.Seek(0, SeekOrigin.Begin);

            writer.Write(Encoding.UTF8.GetBytes("RIFF"));
            if (writer.BaseStream.Length > -1)
                writer.Write((int)(writer.BaseStream.Length - 8));
            else
                writer.Write(-1);
            writer.Write(Encoding.UTF8.GetBytes("WAVE"));

            writer.Write(Encoding.UTF8.GetBytes("fmt "));
            writer.Write(16); // subchunkSize 
            writer.Write((short)1); // audioFormat (uncompressed PCM)
            writer.Write((short)channelCount);
            writer.Write(sampleRate);
            writer.Write(averageBytesPerSecond);
            writer.Write(blockAlign);
            writer.Write((short)bitsPerSample);

            writer.Write(Encoding.UTF8.GetBytes("data"));
            // The data size is the length minus the 44-byte header, so the same 10044-byte file
            // gives 10000.
            writer.Write((int)(writer.BaseStream.Length - 44)); // subchunk2 size
        }
    }
}

/*
 * Contract for recorded audio files. Initialize returns the file collection, StartRecorder begins
 * recording under a file id, StopRecorder returns the resulting file, and GetFileStream hands a
 * file's stream to a callback.
 */
using AudioFile = Bravevan.MobileDeviceSensors.Entities.AudioFile;

using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System;

namespace Bravevan.MobileDeviceSensors
{
    public interface IAudioRecordingsAdapter
    {
        IEnumerable<AudioFile> AudioFiles { get; }
        Task<IEnumerable<AudioFile>> Initialize();
        Task DeleteFile(AudioFile f);
        /// <summary>
        /// The result is itself a task, so await the inner task too in order to observe its
        /// completion or failure.
        /// </summary>
        Task<Task> StartRecorder(string fileId);
        Task<AudioFile> StopRecorder();
        Task GetFileStream(AudioFile file, Func<Stream, Task> handleStream);
    }
}

/*
 * One WAV recording named after its content id, owning a single cached stream to its storage file.
 * GetStream and CloseStream throw unless the one-slot semaphore is held, which is how callers
 * serialise access to the stream. GetStream reuses the cached stream where it can.
 */
using Bravevan.Async;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using PCLStorage;
using FileAccess = PCLStorage.FileAccess;

namespace Bravevan.MobileDeviceSensors.Entities
{
    public class AudioFile
    {
        /// <summary>
        /// Capacity 1, so CurrentCount is 0 exactly while a caller holds it.
        /// </summary>
        internal SemaphoreSlim Mutex { get; } = new SemaphoreSlim(1, 1); 
        private Stream _stream;
        
        public AudioFile(string contentId)
        {
            ContentId = contentId;
            Name = contentId + ".wav";
        }

        public string ContentId { get; }
        public string Name { get; }
        public IFile IFile { get; set; }

        public async Task<Stream> GetStream(FileAccess fileAccess)
        {
            if(Mutex.CurrentCount != 0)
                throw new UnsynchronizedAccessError("AudioFile: " + Name);
            if(IFile == null)
                throw new System.InvalidOperationException("IFile property should be set to get the stream to the file!");

            if (_stream == null)
            {
                _stream = await IFile.OpenAsync(fileAccess);
            }
            else
            {
                // A closed .NET stream reports CanRead false, so this means the stream must be
                // reopened.
                bool streamIsOpen = _stream.CanRead;
                bool shouldOpenStream = !(streamIsOpen);

                // A read-only stream is swapped for a read-write one when write access is
                // requested; a read-write stream is kept even when only read is asked.
                bool shouldCloseStream = (streamIsOpen && fileAccess == FileAccess.ReadAndWrite && !_stream.CanWrite);
                if (shouldCloseStream)
                {
                    _stream.Flush();
                    _stream.Close();
                    shouldOpenStream = true;
                }
                
                if (shouldOpenStream)
                    _stream = await IFile.OpenAsync(fileAccess);
            }

            return _stream;
        }

        public void CloseStream()
        {
            if (Mutex.CurrentCount != 0)
                throw new UnsynchronizedAccessError("AudioFile: " + Name);
            
            if (_stream?.CanRead == true)
            {
                if(_stream.CanWrite)
                    _stream.Flush();
                _stream.Close();
            }
        }

    }
}

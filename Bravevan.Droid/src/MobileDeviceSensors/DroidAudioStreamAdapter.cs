/*
 * Records the microphone into a caller's stream and lets another thread end the recording. Start
 * checks the permission and builds a recorder, then, under a lock, writes the header and begins
 * recording before looping over buffer reads into the stream. Stop, under the same lock, bumps a
 * counter, stops the recorder and clears it. Each Start keeps the counter as it was on entry, so a
 * Stop at any later point makes that Start return before writing or break out of its loop.
 */
using System.IO;
using System.Threading.Tasks;
using Android;
using Android.Media;
using Bravevan.MobileDeviceSensors;
using Xamarin.Essentials;

namespace Bravevan.Droid.MobileDeviceSensors
{
    /// <summary>
    /// Records the microphone as 44100 Hz mono 16-bit PCM behind a WAV header, which the
    /// recordings adapter rewrites with the sizes once the recording stops.
    /// </summary>
    internal class DroidAudioStreamAdapter : IAudioStreamAdapter
    {
        public int SampleRate => 44100;
        public int ChannelCount => 1;
        public int BitsPerSample => 16;

        private BravevanBaseActivity MainActivity { get; }

        private readonly object Gate = new object();
        private AudioRecord Recorder;
        /// <summary>
        /// Counts Stop calls; a Start compares it with its own snapshot to learn that it has been
        /// stopped.
        /// </summary>
        private int Stops;

        public DroidAudioStreamAdapter(BravevanBaseActivity mainActivity)
        {
            MainActivity = mainActivity;
        }

        public async Task CheckPermissions()
        {
            if (!await MainActivity.CheckPermission(Manifest.Permission.RecordAudio))
                throw new PermissionException();
        }

        /// <summary>
        /// Completes once the recording is stopped; nothing is written to the stream after Stop
        /// returns.
        /// </summary>
        public async Task Start(Stream fileStream)
        {
            // Taken before the awaits, so a Stop during the permission check or recorder setup
            // still cancels this start.
            var stops = Stops;
            await CheckPermissions();

            // The smallest buffer the platform allows for this format; it also sizes each read
            // below.
            var bufferSize = AudioRecord.GetMinBufferSize(SampleRate, ChannelIn.Mono, Encoding.Pcm16bit);
            var recorder = new AudioRecord(AudioSource.Mic, SampleRate, ChannelIn.Mono, Encoding.Pcm16bit, bufferSize);
            lock (Gate)
            {
                if (stops != Stops)
                    return;
                Recorder = recorder;
                AudioRecordingsAdapter.WriteWavHeader(fileStream, ChannelCount, SampleRate, BitsPerSample);
                recorder.StartRecording();
            }

            var buffer = new byte[bufferSize];
            // A non-positive count, no data or an error code, ends the loop.
            for (int read; (read = recorder.Read(buffer, 0, buffer.Length)) > 0;)
            {
                lock (Gate)
                {
                    // Checking inside the lock drops a buffer read just before Stop instead of
                    // writing it after.
                    if (stops != Stops)
                        break;
                    fileStream.Write(buffer, 0, read);
                }
            }
            recorder.Release();
        }

        public void Stop()
        {
            lock (Gate)
            {
                Stops++;
                // Recorder is still null if Start has not stored one yet; the counter alone then
                // cancels that start.
                Recorder?.Stop();
                Recorder = null;
            }
        }
    }
}

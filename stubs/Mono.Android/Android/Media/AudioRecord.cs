// Stand-in for Mono.Android's Android.Media.AudioRecord: the microphone is a device this machine does not have, so a
// recording reads silence in the asked format, as fast as the asked rate gives it.
using System;
using System.Diagnostics;
using System.Threading;

namespace Android.Media
{
    public class AudioRecord : Java.Lang.Object
    {
        private readonly int BytesPerSecond;
        private readonly byte Silence;
        private readonly Stopwatch Clock = new Stopwatch();
        private long BytesRead;

        public AudioRecord(AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes)
        {
            BytesPerSecond = sampleRateInHz * (channelConfig == ChannelIn.Stereo ? 2 : 1) * (audioFormat == Encoding.Pcm8bit ? 1 : 2);
            // 8-bit samples are unsigned, with silence midway.
            Silence = audioFormat == Encoding.Pcm8bit ? (byte)128 : (byte)0;
        }

        public RecordState RecordingState { get; private set; } = RecordState.Stopped;

        /// <summary>
        /// A tenth of a second of sound.
        /// </summary>
        public static int GetMinBufferSize(int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat)
            => sampleRateInHz / 10 * (channelConfig == ChannelIn.Stereo ? 2 : 1) * (audioFormat == Encoding.Pcm8bit ? 1 : 2);

        public void StartRecording()
        {
            RecordingState = RecordState.Recording;
            Clock.Restart();
            BytesRead = 0;
        }

        /// <summary>
        /// Waits until the microphone has heard that many bytes, and gives silence.
        /// </summary>
        public int Read(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            if (RecordingState != RecordState.Recording)
                return (int)RecordStatus.ErrorInvalidOperation;
            var due = TimeSpan.FromSeconds((double)(BytesRead + sizeInBytes) / BytesPerSecond) - Clock.Elapsed;
            if (due > TimeSpan.Zero)
                Thread.Sleep(due);
            Array.Fill(audioData, Silence, offsetInBytes, sizeInBytes);
            BytesRead += sizeInBytes;
            return sizeInBytes;
        }

        public void Stop() => RecordingState = RecordState.Stopped;

        public void Release() => Stop();
    }

    public enum AudioSource
    {
        Default = 0,
        Mic = 1
    }

    public enum ChannelIn
    {
        Mono = 16,
        Stereo = 12
    }

    public enum Encoding
    {
        Pcm16bit = 2,
        Pcm8bit = 3
    }

    public enum RecordState
    {
        Stopped = 1,
        Recording = 3
    }

    public enum RecordStatus
    {
        ErrorInvalidOperation = -3
    }
}

// Stand-in for Plugin.SimpleAudioPlayer (the player): there is no speaker here, so playing runs the sound's clock only.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Plugin.SimpleAudioPlayer
{
    internal class SimpleAudioPlayerImplementation : ISimpleAudioPlayer
    {
        private readonly Stopwatch PlayingTime = new Stopwatch();
        private double StartPosition;

        public double Duration { get; private set; }

        public double CurrentPosition => Math.Min(StartPosition + PlayingTime.Elapsed.TotalSeconds, Duration);

        public bool IsPlaying => PlayingTime.IsRunning && CurrentPosition < Duration;

        /// <summary>
        /// Reads the whole stream from its start. The duration comes from a WAV header; a sound of another format
        /// has none here.
        /// </summary>
        public void Load(Stream audioStream)
        {
            PlayingTime.Reset();
            StartPosition = 0;
            if (audioStream.CanSeek) audioStream.Position = 0;
            var sound = new MemoryStream();
            audioStream.CopyTo(sound);
            Duration = WavDuration(sound.ToArray());
        }

        public void Play()
        {
            if (IsPlaying) return;
            // A sound played to its end starts again from the beginning.
            StartPosition = CurrentPosition < Duration ? CurrentPosition : 0;
            PlayingTime.Restart();
        }

        public void Pause()
        {
            StartPosition = CurrentPosition;
            PlayingTime.Reset();
        }

        /// <summary>
        /// The data chunk's size over the fmt chunk's bytes per second; 0 when either chunk is missing.
        /// </summary>
        private static double WavDuration(byte[] sound)
        {
            if (sound.Length < 12 || Encoding.ASCII.GetString(sound, 0, 4) != "RIFF" || Encoding.ASCII.GetString(sound, 8, 4) != "WAVE")
                return 0;

            int bytesPerSecond = 0;
            long position = 12;
            while (position + 8 <= sound.Length)
            {
                string chunkId = Encoding.ASCII.GetString(sound, (int)position, 4);
                uint chunkSize = BitConverter.ToUInt32(sound, (int)position + 4);
                if (chunkId == "fmt " && position + 20 <= sound.Length)
                    bytesPerSecond = BitConverter.ToInt32(sound, (int)position + 16);
                else if (chunkId == "data")
                    return bytesPerSecond > 0 ? Math.Min(chunkSize, sound.Length - position - 8) / (double)bytesPerSecond : 0;
                // Chunks are padded to an even size.
                position += 8 + chunkSize + (chunkSize & 1);
            }
            return 0;
        }
    }
}

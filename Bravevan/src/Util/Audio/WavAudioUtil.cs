/*
 * Decodes 16-bit PCM samples from a WAV file's bytes into scaled left and right channel arrays,
 * and derives amplitude and loudness figures from such arrays. ExtractChannelsData finds the data
 * chunk by walking the RIFF chunk list, then reads interleaved little-endian samples.
 * ComputeAudioAmplitudes thins a channel pair into one array of per-sample maxima, and
 * ComputeLoudnessRms gives the root mean square of one channel.
 */
using System;
using System.Linq;

namespace Bravevan.Util.Audio
{
    public static class WavAudioUtil
    {
        /// <summary>
        /// Right is null unless the header reports two channels. Each sample is normalised to the
        /// range -1 to just under 1, then multiplied by 10.
        /// </summary>
        public static (double[] Left, double[] Right) ExtractChannelsData(byte[] wavBytes)
        {
            var audiov = new double[wavBytes.Length];
            double[] audioAmplitudeRight = new double[wavBytes.Length];
            // Offset 22 holds the low byte of the channel count in the standard WAV header.
            var channels = wavBytes[22];

            // Chunk scanning starts at offset 12, just after the RIFF id, size and WAVE tag; each
            // chunk is a 4-byte id, then a little-endian 32-bit size, then its body.
            int pos = 12;
            // != "data"
            while (!(wavBytes[pos] == 100 && wavBytes[pos + 1] == 97 && wavBytes[pos + 2] == 116 && wavBytes[pos + 3] == 97))
            {
                pos += 4;
                int chunkSize = wavBytes[pos] + wavBytes[pos + 1] * 256 + wavBytes[pos + 2] * 65536 + wavBytes[pos + 3] * 16777216;
                // Skips the size field and the chunk body, landing on the next chunk's id.
                pos += 4 + chunkSize;
            }
            // Reads the data chunk's size, then skips its id and size field to reach the first sample.
            long dataSize = wavBytes[pos + 4] + wavBytes[pos + 5] * 256L + wavBytes[pos + 6] * 65536L + wavBytes[pos + 7] * 16777216L;
            pos += 8;
            // The long arithmetic in dataSize keeps the top byte times 16777216 from overflowing
            // int, and the end is clamped to the array length in case the declared size runs past
            // it.
            var dataEnd = (int)Math.Min(pos + dataSize, wavBytes.Length);

            // Each sample takes two bytes, and for stereo the count is halved again to give
            // frames; for example, 8000 data bytes in stereo give 4000 samples and 2000 frames.
            var sizeTotal = (dataEnd - pos) / 2;
            if (channels == 2)
                sizeTotal /= 2;

            audiov = new double[sizeTotal];
            if (channels == 2)
                audioAmplitudeRight = new double[sizeTotal];
            else
                audioAmplitudeRight = null;

            var i = 0;
            while (i < sizeTotal)
            {
                // Samples are interleaved, so each frame reads the left sample first and then, for
                // stereo, the right sample that follows it.
                audiov[i] = BytesToDouble(wavBytes[pos], wavBytes[pos + 1]);
                pos += 2;
                if (channels == 2)
                {
                    audioAmplitudeRight[i] = BytesToDouble(wavBytes[pos], wavBytes[pos + 1]);
                    pos += 2;
                }
                i++;
            }

            audiov = audiov.Select(x => x * 10).ToArray();
            audioAmplitudeRight = audioAmplitudeRight != null ? audioAmplitudeRight.Select(x => x * 10).ToArray() : null;

            return (audiov, audioAmplitudeRight);
        }

        /// <summary>
        /// Keeps every (44100 / sampleRate)th sample using integer division; with sampleRate 4410
        /// the step is 10, keeping indices 0, 10, 20 and so on. The stereo path runs only when
        /// right is present and has the same length as left.
        /// </summary>
        public static double[] ComputeAudioAmplitudes(double[] left, double[] right, int sampleRate)
        {
            if (right != null && left.Length == right.Length)
            {
                left = left.Where((x, i) => i % (44100 / sampleRate) == 0).ToArray();
                right = right.Where((x, i) => i % (44100 / sampleRate) == 0).ToArray();

                var maxAmplitude = new double[left.Length];
                for (var i = 0; i < left.Length; i++)
                {
                    // Math.Max compares signed values, so a frame of -0.8 left and 0.2 right
                    // yields 0.2.
                    maxAmplitude[i] = Math.Max(left[i], right[i]);
                }

                return maxAmplitude;
            }
            // Mono input, or channels of unequal length, fall back to thinning the left channel
            // alone.
            return left.Where((x, i) => i % (44100 / sampleRate) == 0).ToArray();
        }
        public static double ComputeLoudnessRms(double[] channelData)
        {
            double sum = channelData.Select(x => x * x).Sum();
            // Example: samples 3 and -4 give (9 + 16) / 2 = 12.5 and a result of about 3.54; an
            // empty array gives 0 / 0, which is NaN.
            double rms = Math.Sqrt(sum / channelData.Length);
            return rms;
        }

        private static double BytesToDouble(byte firstByte, byte secondByte)
        {
            // Combines the two bytes little-endian into a signed 16-bit value, and dividing by
            // 32768 maps it into -1 up to just under 1; bytes 0 and 128 give -32768, so -1.0.
            var returnValue = (short)((secondByte << 8) | firstByte);
            return returnValue / 32768.0;
        }
    }
}

/*
 * Turns WAV audio into a list of peaks and draws them as bars on a SkiaSharp canvas. The Builder
 * reads the whole stream, walks the RIFF chunks to the format and the data, and reduces the
 * samples to one peak per fixed run of frames. The built Waveform holds those peaks together with
 * the drawing settings. DrawOnCanvas groups the peaks into as many bars as fit the width, scales
 * them against the loudest peak, and colours each bar by where its centre lies against Progress.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SkiaSharp;

namespace GarteTix.Manager
{
    /// <summary>
    /// Draws a WAV recording as a row of vertical bars, one per stroke across the canvas, each as
    /// high as the loudest sound it covers. The bars left of Progress take the progress colour.
    /// </summary>
    public class Waveform
    {
        /// <summary>
        /// The loudest sample of each hundredth of a second, from 0 to 1.
        /// </summary>
        private readonly float[] Peaks;
        private readonly int Spacing;
        private readonly int StrokeWidth;
        private readonly SKColor BackgroundColor;
        private readonly SKColor ProgressColor;
        private readonly SKColor ForegroundColor;

        /// <summary>
        /// The part played, from 0 to 1.
        /// </summary>
        public double Progress { get; set; }

        private Waveform(float[] peaks, int spacing, int strokeWidth, SKColor backgroundColor, SKColor progressColor, SKColor foregroundColor)
        {
            Peaks = peaks;
            Spacing = spacing;
            StrokeWidth = strokeWidth;
            BackgroundColor = backgroundColor;
            ProgressColor = progressColor;
            ForegroundColor = foregroundColor;
        }

        public void DrawOnCanvas(SKCanvas canvas)
        {
            canvas.Clear(BackgroundColor);

            var bounds = canvas.LocalClipBounds;
            // Each bar takes one stroke plus one gap: 300 pixels with stroke 4 and spacing 2 give
            // 50 bars.
            int barCount = (int)(bounds.Width / (StrokeWidth + Spacing));
            if (barCount == 0 || Peaks.Length == 0) return;

            // Louder recordings fill the height; the round caps stay inside it.
            float loudest = Math.Max(Peaks.Max(), float.Epsilon);
            // Round caps add half a stroke past each end, so the line is shortened by one whole
            // stroke.
            float maxBarHeight = bounds.Height - StrokeWidth;

            using var paint = new SKPaint { Style = SKPaintStyle.Stroke, StrokeWidth = StrokeWidth, StrokeCap = SKStrokeCap.Round, IsAntialias = true };
            for (int bar = 0; bar < barCount; bar++)
            {
                // Each bar takes its share of the peaks, so 1000 peaks over 50 bars give 20 each;
                // with fewer peaks than bars, last is kept one past first, so neighbouring bars
                // repeat a peak.
                int first = bar * Peaks.Length / barCount;
                int last = Math.Max(first + 1, (bar + 1) * Peaks.Length / barCount);
                float peak = Peaks.Skip(first).Take(last - first).DefaultIfEmpty(0).Max();

                // This is the centre of the stroke, so the first bar starts at the left edge.
                float x = bounds.Left + bar * (StrokeWidth + Spacing) + StrokeWidth / 2f;
                float halfHeight = peak / loudest * maxBarHeight / 2;
                // The bar's centre is compared: with 50 bars and Progress 0.5, bar 24 (centre
                // 0.49) takes the progress colour and bar 25 (centre 0.51) does not.
                paint.Color = (bar + 0.5) / barCount <= Progress ? ProgressColor : ForegroundColor;
                canvas.DrawLine(x, bounds.MidY - halfHeight, x, bounds.MidY + halfHeight, paint);
            }
        }

        public class Builder
        {
            private float[] Peaks = Array.Empty<float>();
            private int Spacing;
            /// <summary>
            /// By default strokes are one pixel wide with no gap.
            /// </summary>
            private int StrokeWidth = 1;
            private SKColor BackgroundColor = SKColors.Transparent;
            private SKColor ProgressColor = SKColors.Black;
            private SKColor ForegroundColor = SKColors.Gray;

            /// <summary>
            /// Reads the PCM samples of a WAV stream (8 or 16 bits, channels mixed) and leaves the
            /// stream where it was.
            /// </summary>
            public Builder FromStream(Stream audioStream, int sampleRate)
            {
                // The copy always starts at 0, whatever the current position.
                long position = audioStream.Position;
                audioStream.Position = 0;
                var sound = new MemoryStream();
                audioStream.CopyTo(sound);
                audioStream.Position = position;

                // The given sample rate, not the header's, sets the run: 44100 gives 441 frames
                // per peak, and a rate under 100 gives 0, which ReadPeaks raises to 1.
                Peaks = ReadPeaks(sound.ToArray(), sampleRate / 100);
                return this;
            }

            public Builder WithSpacing(int spacing)
            {
                Spacing = spacing;
                return this;
            }

            public Builder WithStrokeWidth(int strokeWidth)
            {
                StrokeWidth = strokeWidth;
                return this;
            }

            public Builder WithBackgroundColor(SKColor color)
            {
                BackgroundColor = color;
                return this;
            }

            public Builder WithProgressColor(SKColor color)
            {
                ProgressColor = color;
                return this;
            }

            public Builder WithForegroundColor(SKColor color)
            {
                ForegroundColor = color;
                return this;
            }

            public Waveform Build() => new Waveform(Peaks, Spacing, StrokeWidth, BackgroundColor, ProgressColor, ForegroundColor);

            /// <summary>
            /// The loudest sample of each run of samplesPerPeak frames, found through the RIFF chunks
            /// "fmt " and "data"; a stream that is no WAV gives no peak.
            /// </summary>
            private static float[] ReadPeaks(byte[] sound, int samplesPerPeak)
            {
                if (sound.Length < 12 || Encoding.ASCII.GetString(sound, 0, 4) != "RIFF" || Encoding.ASCII.GetString(sound, 8, 4) != "WAVE")
                    return Array.Empty<float>();

                // These defaults apply when no fmt chunk comes before the data chunk.
                int channels = 1, bytesPerSample = 2;
                int chunk = 12;
                while (chunk + 8 <= sound.Length)
                {
                    string chunkId = Encoding.ASCII.GetString(sound, chunk, 4);
                    int chunkSize = BitConverter.ToInt32(sound, chunk + 4);
                    if (chunkId == "fmt " && chunk + 24 <= sound.Length)
                    {
                        // Channel count and bits per sample sit 2 and 14 bytes into the chunk
                        // body, which starts 8 bytes after the chunk id.
                        channels = Math.Max((int)BitConverter.ToInt16(sound, chunk + 10), 1);
                        bytesPerSample = Math.Max(BitConverter.ToInt16(sound, chunk + 22) / 8, 1);
                    }
                    else if (chunkId == "data")
                    {
                        // The data end is clamped to the array; a negative size, from a length
                        // above int range, takes the rest of the array.
                        int end = chunkSize >= 0 ? (int)Math.Min((long)chunk + 8 + chunkSize, sound.Length) : sound.Length;
                        return ReadPeaks(sound, chunk + 8, end, channels * bytesPerSample, bytesPerSample, Math.Max(samplesPerPeak, 1));
                    }
                    // Without this check, a negative size could move the walk backwards.
                    if (chunkSize < 0) break;
                    // Chunks are padded to an even size.
                    chunk += 8 + chunkSize + (chunkSize & 1);
                }
                return Array.Empty<float>();
            }

            private static float[] ReadPeaks(byte[] sound, int start, int end, int frameSize, int bytesPerSample, int framesPerPeak)
            {
                var peaks = new List<float>();
                float peak = 0;
                int frames = 0;
                // Only whole frames are read; trailing bytes shorter than a frame are dropped.
                for (int frame = start; frame + frameSize <= end; frame += frameSize)
                {
                    // For samples wider than 16 bits, the read below starts two bytes before the
                    // sample's end, so it takes the two most significant bytes; all channels of a
                    // frame feed one peak.
                    for (int sample = frame; sample < frame + frameSize; sample += bytesPerSample)
                    {
                        // 8-bit samples are unsigned around 128, 16-bit ones signed little-endian.
                        float amplitude = bytesPerSample == 1
                            ? Math.Abs(sound[sample] - 128) / 128f
                            : Math.Abs(BitConverter.ToInt16(sound, sample + bytesPerSample - 2)) / 32768f;
                        peak = Math.Max(peak, amplitude);
                    }
                    if (++frames == framesPerPeak)
                    {
                        peaks.Add(peak);
                        peak = 0;
                        frames = 0;
                    }
                }
                // A last partial run still gives a peak: 1000 frames at 441 per peak give runs of
                // 441, 441 and 118 frames.
                if (frames > 0) peaks.Add(peak);
                return peaks.ToArray();
            }
        }
    }
}

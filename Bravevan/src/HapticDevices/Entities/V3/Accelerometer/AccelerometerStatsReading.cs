/*
 * Holds per-axis minimum, average and maximum accelerometer values plus a sample rate, and
 * converts itself to a DTO by copying its fields. Every axis value is nullable, so code that reads
 * the vectors or text form needs all nine set.
 */
using System.Numerics;
using Bravevan.HapticDevices.Dtos.V3.Accelerometer;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.Accelerometer
{
	public class AccelerometerStatsReading : BaseEntity, IConvertTo<AccelerometerStatsReadingDto>
	{
        public const int FixedSampleRate = 5;

        /// <summary>
        /// Defaults to 5 Hz unless a deserializer or caller overwrites it.
        /// </summary>
        public int? SampleRate { get; set; } = AccelerometerStatsReading.FixedSampleRate;

        public  float? MaxX { get; set; }
        public  float? MaxY { get; set; }
        public  float? MaxZ { get; set; }

        public  float? MinX { get; set; }
        public  float? MinY { get; set; }
        public float? MinZ { get; set; }

        public float? AvgX { get; set; }
        public float? AvgY { get; set; }
        public float? AvgZ { get; set; }

        /// <summary>
        /// Each vector reads .Value on three nullable fields, so it throws
        /// InvalidOperationException if any of them is null.
        /// </summary>
        public Vector3 MinVector => new Vector3(MinX.Value, MinY.Value, MinZ.Value);
        public Vector3 AvgVector => new Vector3(AvgX.Value, AvgY.Value, AvgZ.Value);
        public Vector3 MaxVector => new Vector3(MaxX.Value, MaxY.Value, MaxZ.Value);

		public override string ToString()
		{
            var minX = MinX.Value.ToString("N2");
            var minY = MinY.Value.ToString("N2");
            var minZ = MinZ.Value.ToString("N2");

            var maxX = MaxX.Value.ToString("N2");
            var maxY = MaxY.Value.ToString("N2");
            var maxZ = MaxZ.Value.ToString("N2");

            var avgX = AvgX.Value.ToString("N2");
            var avgY = AvgY.Value.ToString("N2");
            var avgZ = AvgZ.Value.ToString("N2");

			// Groups values per axis as (min|avg|max), each to two decimals, for example
			// "[(0.10|0.50|0.90), ...] @ 5Hz".
			return $"[({minX}|{avgX}|{maxX}), ({minY}|{avgY}|{maxY}), ({minZ}|{avgZ}|{maxZ})] @ {this.SampleRate}Hz";
		}

		public void ConvertTo(out AccelerometerStatsReadingDto dto)
		{
			dto = new AccelerometerStatsReadingDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

/*
 * Holds one gyroscope statistics reading: the minimum, average and maximum per axis, plus a sample
 * rate that is 5 unless set. The vector properties and ToString read every axis value with .Value,
 * so they throw InvalidOperationException unless all nine statistics are set. ConvertTo fills a
 * GyroscopeStatsReadingDto from this entity.
 */
using System.Numerics;
using Bravevan.HapticDevices.Dtos.V3.Gyroscope;
using Bravevan.Serialization.Entities;
using Bravevan.Serialization.ExtensionMethods;
using Bravevan.TypeConversion;


namespace Bravevan.HapticDevices.Entities.V3.Gyroscope
{
    public class GyroscopeStatsReading : BaseEntity, IConvertTo<GyroscopeStatsReadingDto>
    {
        #region Public members

        public int? SampleRate { get; set; } = 5;

        public float? MaxX { get; set; }
        public float? MaxY { get; set; }
        public float? MaxZ { get; set; }
        public float? MinX { get; set; }
        public float? MinY { get; set; }
        public float? MinZ { get; set; }
        public float? AvgX { get; set; }
        public float? AvgY { get; set; }
        public float? AvgZ { get; set; }

        /// <summary>
        /// Each vector is built afresh from three axis values on every access.
        /// </summary>
        public Vector3 MinVector => new Vector3(MinX.Value, MinY.Value, MinZ.Value);
        public Vector3 AvgVector => new Vector3(AvgX.Value, AvgY.Value, AvgZ.Value);
        public Vector3 MaxVector => new Vector3(MaxX.Value, MaxY.Value, MaxZ.Value);
        #endregion

        public void ConvertTo(out GyroscopeStatsReadingDto dto)
        {
            dto = new GyroscopeStatsReadingDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override string ToString()
        {
            var strMinX = MinX.Value.ToString("N2");
            var strMinY = MinY.Value.ToString("N2");
            var strMinZ = MinZ.Value.ToString("N2");
            var strMaxX = MaxX.Value.ToString("N2");
            var strMaxY = MaxY.Value.ToString("N2");
            var strMaxZ = MaxZ.Value.ToString("N2");
            var strAvgX = AvgX.Value.ToString("N2");
            var strAvgY = AvgY.Value.ToString("N2");
            var strAvgZ = AvgZ.Value.ToString("N2");
            // Groups the values by axis as (min|avg|max) with two decimals, for example
            // [(-1.00|0.50|2.00), ...] @ 5Hz.
            return $"[({strMinX}|{strAvgX}|{strMaxX}), ({strMinY}|{strAvgY}|{strMaxY}), ({strMinZ}|{strAvgZ}|{strMaxZ})] @ {SampleRate}Hz";
        }
    }
}

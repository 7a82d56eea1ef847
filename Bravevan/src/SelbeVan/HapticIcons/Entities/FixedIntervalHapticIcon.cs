using Bravevan.HapticIcons.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Linq;

namespace SelbeVan.HapticIcons.Entities
{
    /// <summary>
    /// An icon whose motors each play a list of amplitudes (0 to 1), one per fixed interval.
    /// </summary>
    public class FixedIntervalHapticIcon : HapticIcon, IConvertTo<FixedIntervalHapticIconDto>
    {
        public FixedIntervalMotorData[] MotorData;

        /// <summary>
        /// The longest motor track: its interval times its number of points.
        /// </summary>
        public override TimeSpan Duration =>
            TimeSpan.FromTicks(MotorData?.Max(motorData => motorData.Interval.Ticks * motorData.AmplitudePoints.Length) ?? 0);

        /// <summary>
        /// An icon with a single track, for motor 0.
        /// </summary>
        public static FixedIntervalHapticIcon FromPoints(TimeSpan interval, float[] amplitudePoints) =>
            new FixedIntervalHapticIcon
            {
                MotorData = new[] { new FixedIntervalMotorData { MotorId = 0, Interval = interval, AmplitudePoints = amplitudePoints } }
            };

        public void ConvertTo(out FixedIntervalHapticIconDto dto)
        {
            dto = new FixedIntervalHapticIconDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out HapticIconDto dto) => dto = this.Convert<FixedIntervalHapticIconDto>();
    }
}

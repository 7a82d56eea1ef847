using Bravevan.BikePowerMeter.Dtos.Data;
using Bravevan.BikePowerMeter.Dtos.Data.CyclingDynamics;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics
{
    public class ForceAngle : BikePowerMeterEntity, IConvertTo<ForceAngleDto>
    {
        /// <summary>
        /// Byte-sized, unlike the int event counters of the other readings. The DTO also keeps it
        /// as a byte.
        /// </summary>
        public byte EventCount { get; set; }

        /// <summary>
        /// Given in degrees.
        /// </summary>
        public double? EndAngle { get; set; }

        /// <summary>
        /// Given in degrees.
        /// </summary>
        public double? StartAngle { get; set; }

        /// <summary>
        /// Nullable like the angles above. Values are unusable when CanSensorDeterminePeakAngles is
        /// false.
        /// </summary>
        public double? EndPeakAngle { get; set; }
        /// <summary>
        /// Always present, unlike the angles.
        /// </summary>
        public double AverageTorque { get; set; }
        public double? StartPeakAngle { get; set; }

        /// <summary>
        /// <see cref="SensorPosition.Unknown"/> if not determinable.
        /// </summary>
        public SensorPosition Position { get; set; }

        /// <summary>
        /// If false angles not given are simply not usable
        /// </summary>
        public bool CanSensorDetermineAngles { get; set; }

        /// <summary>
        /// If false given peak angles are simply not usable
        /// </summary>
        public bool CanSensorDeterminePeakAngles { get; set; }

        /// <summary>
        /// If the peak torque magnitude is continuous or true means toruqe is negative throughout pedal strokes
        /// </summary>
        public bool IsPeakTorqueAchievedThroughWholePedalStroke { get; set; }

        /// <summary>
        /// If the torque is always positive through whole pedal stroke
        /// </summary>
        public bool IsPositiveTorqueAchievedThroughWholePedalStroke { get; set; }

        public void ConvertTo(out ForceAngleDto dto)
        {
            dto = new ForceAngleDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Delegates to ConversionUtil for a ForceAngleDto typed as the base DTO.
        /// </summary>
        public override void ConvertTo(out BikePowerMeterEntityDto dto)
        {
            dto = ConversionUtil.Convert<ForceAngleDto>(this);
        }
    }
}

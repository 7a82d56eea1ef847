/*
 * Transfer form of the force-angle entity, covering start, end and peak angles (nullable), average
 * torque, sensor position and four capability flags. Conversion to ForceAngle creates a new entity
 * and fills it with PopulateEntityWithDto, and the base-typed override passes through
 * ConversionUtil.
 */
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.TypeConversion;

namespace Bravevan.BikePowerMeter.Dtos.Data.CyclingDynamics
{
    public class ForceAngleDto : BikePowerMeterEntityDto, IConvertTo<ForceAngle>
    {
        public override string type { get; set; } = nameof(ForceAngleDto);

        /// <summary>
        /// The event count is a byte, so it ranges from 0 to 255.
        /// </summary>
        public byte eventCount;
        public double? endAngle;
        public double? startAngle;
        public double? endPeakAngle;
        public double averageTorque;
        public double? startPeakAngle;
        public SensorPosition position;
        /// <summary>
        /// These four flags are auto-properties, while the other members are public fields.
        /// </summary>
        public bool canSensorDetermineAngles { get; set; }
        public bool canSensorDeterminePeakAngles { get; set; }
        public bool isPeakTorqueAchievedThroughWholePedalStroke { get; set; }
        public bool isPositiveTorqueAchievedThroughWholePedalStroke { get; set; }

        public void ConvertTo(out ForceAngle entity)
        {
            entity = new ForceAngle();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BikePowerMeterEntity entity)
        {
            entity = ConversionUtil.Convert<ForceAngle>(this);
        }
    }
}

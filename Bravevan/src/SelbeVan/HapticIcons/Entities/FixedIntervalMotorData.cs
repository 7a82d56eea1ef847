using Bravevan.HapticIcons.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using System;

namespace SelbeVan.HapticIcons.Entities
{
    /// <summary>
    /// The track of one motor: an amplitude (0 to 1) for each interval.
    /// </summary>
    public class FixedIntervalMotorData : BaseEntity, IConvertTo<FixedIntervalMotorDataDto>
    {
        public int? Id;
        public int? HapticIconId;
        public int MotorId;
        public TimeSpan Interval;
        public float[] AmplitudePoints;

        public void ConvertTo(out FixedIntervalMotorDataDto dto)
        {
            dto = new FixedIntervalMotorDataDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

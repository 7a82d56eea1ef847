/*
 * Holds one heart-rate reading with an optional rate, signal flag, signal quality and VO2 level.
 * ConvertTo creates a new HeartRateReading and fills it through PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.HeartRate;

namespace Bravevan.HapticDevices.Dtos.V3.HeartRate
{
    public class HeartRateReadingDto : EntityDto<HeartRateReading>
    {
        #region Public properties
        public string type = "HeartRateReadingDto";
        public int? currentHeartRate;
        /// <summary>
        /// Nullable bool, so "unknown" is kept apart from a reported bad signal (false).
        /// </summary>
        public bool? isGoodSignal;
        public int? signalQuality;
        public int? vo2Level;
        #endregion

        public override void ConvertTo(out HeartRateReading entity)
        {
            entity = new HeartRateReading();
            PopulateEntityWithDto(entity);
        }
    }
}

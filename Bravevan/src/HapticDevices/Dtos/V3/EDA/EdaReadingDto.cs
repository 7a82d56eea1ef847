/*
 * Carries one EDA reading, a resistance value and an off-skin flag. ConvertTo creates a new
 * EdaReading and fills it through the inherited PopulateEntityWithDto.
 */
using Bravevan.Logging;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Helpers;
using Bravevan.Serialization.Interfaces;
using Bravevan.HapticDevices.Entities.V3.EDA;

namespace Bravevan.HapticDevices.Dtos.V3.EDA
{
    public class EdaReadingDto : EntityDto<EdaReading>
    {
        #region Public properties
        /// <summary>
        /// Starts as the DTO's class name, but as a public field any later assignment replaces it.
        /// </summary>
        public string type = "EdaReadingDto";
        public uint resistance;
        public bool isOffSkin;
        #endregion

        public override void ConvertTo(out EdaReading entity)
        {
            entity = new EdaReading();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * Holds one EDA reading: a resistance value and an off-skin flag. It converts to EdaReadingDto
 * through PopulateDtoWithEntity and has a compact text form for trace logs.
 */
using Bravevan.HapticDevices.Dtos.V3.EDA;
using Bravevan.Serialization.Entities;
using Bravevan.Serialization.ExtensionMethods;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.V3.EDA
{
    public class EdaReading : BaseEntity, IConvertTo<EdaReadingDto>
    {
        public uint Resistance { get; set; }

        public bool IsOffSkin { get; set; } = false;

        public void ConvertTo(out EdaReadingDto dto)
        {
            dto = new EdaReadingDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Prints, for example, [5200 Ω (off skin: False)].
        /// </summary>
        public override string ToString() => $"[{Resistance} Ω (off skin: {IsOffSkin})]";
    }
}

using Bravevan.Renridor.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    /// <summary>
    /// One heart-rate reading with RR interval arrays and sensor-contact flags. It converts to
    /// RenridorHrDataDto.
    /// </summary>
    public class RenridorHrData : BaseEntity, IConvertTo<RenridorHrDataDto>
    {
        public int Hr { get; set; }
        public int[] Rrs { get; set; }
        public int[] Rrms { get; set; }
        public bool Contact { get; set; }
        public bool ContactSupported { get; set; }

        public void ConvertTo(out RenridorHrDataDto dto)
        {
            dto = new RenridorHrDataDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

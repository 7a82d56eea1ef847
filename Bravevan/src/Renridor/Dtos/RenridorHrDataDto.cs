using Bravevan.Renridor.Entities;
using Bravevan.Serialization.Dtos;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Dtos
{
    /// <summary>
    /// Transfer form of RenridorHrData. ConvertTo creates a new entity and fills it through the base
    /// mapping.
    /// </summary>
    public class RenridorHrDataDto : EntityDto<RenridorHrData>
    {
        public int hr { get; set; }
        public int[] rrms { get; set; }
        public bool contact { get; set; }
        public bool contactSupported { get; set; }

        public override void ConvertTo(out RenridorHrData entity)
        {
            entity = new RenridorHrData();
            PopulateEntityWithDto(entity);
        }
    }
}

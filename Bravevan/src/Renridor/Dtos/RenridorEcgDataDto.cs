using System;
using Bravevan.Renridor.Entities;
using Bravevan.Serialization.Dtos;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Dtos
{
    /// <summary>
    /// Transfer form of RenridorEcgData. ConvertTo creates a new entity and fills it through the base
    /// mapping.
    /// </summary>
    public class RenridorEcgDataDto : EntityDto<RenridorEcgData>
    {
        public float samplingRateHz;
        public int[] data;
        public DateTime timeStamp;

        public override void ConvertTo(out RenridorEcgData entity)
        {
            entity = new RenridorEcgData();
            PopulateEntityWithDto(entity);
        }
    }
}

/*
 * One ECG data batch with its sampling rate and timestamp. It converts to a new
 * RenridorEcgDataDto, which is filled by the DTO's base mapping.
 */
using System;
using System.Reactive.Linq;
using Bravevan.Renridor.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities
{
    public class RenridorEcgData : BaseEntity, IConvertTo<RenridorEcgDataDto>
    {
        public int[] Data { get; set; }
        public float SamplingRateHz { get; set; } = 130f;
        public DateTime TimeStamp { get; set; }

        public void ConvertTo(out RenridorEcgDataDto dto)
        {
            dto = new RenridorEcgDataDto();
            dto.PopulateDtoWithEntity(this);
        }
    }
}

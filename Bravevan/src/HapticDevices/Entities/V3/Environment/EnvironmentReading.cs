/*
 * Holds one environment reading of temperature, humidity and atmospheric pressure, each nullable.
 * It converts to its DTO and has a text form for logs.
 */
using Bravevan.HapticDevices.Dtos.V3.Environment;
using Bravevan.Serialization.Entities;
using Bravevan.Serialization.ExtensionMethods;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.V3.Environment
{
    public class EnvironmentReading : BaseEntity, IConvertTo<EnvironmentReadingDto>
    {
        public float? Temperature { get; set; }

        public float? Humidity { get; set; }

        public float? AtmosphericPressure { get; set; }

        public void ConvertTo(out EnvironmentReadingDto dto)
        {
            dto = new EnvironmentReadingDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Each value prints with one decimal using the current culture, and a null value prints as
        /// nothing. For example, raw 23.45 shows as 23.5, and a pressure of 1013.2 gains a group
        /// separator under N1.
        /// </summary>
        public override string ToString() =>
            $"[{Temperature?.ToString("N1")}°C | {Humidity?.ToString("N1")}% | {AtmosphericPressure?.ToString("N1")}hPA]";
    }
}

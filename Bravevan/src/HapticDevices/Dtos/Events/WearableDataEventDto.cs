/*
 * Abstract base for wearable event DTOs. It adds nullable device, hardware and firmware
 * identifiers to ActivityEventDto and requires each subclass to convert itself to a
 * WearableDataEvent.
 */
using Bravevan.Activities.Dtos;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public abstract class WearableDataEventDto : ActivityEventDto, IConvertTo<WearableDataEvent>
    {
        public abstract void ConvertTo(out WearableDataEvent entity);

        public int? deviceId { get; set; }
        public int? hardwareVersion { get; set; }
        public int? firmwareVersion { get; set; }
    }
}

/*
 * The shared base for wearable events. It adds device and version ids to ActivityEvent, requires a
 * WearableDataEventDto conversion, and offers Convert, which subclasses use to answer each
 * base-type ConvertTo with their own specific DTO.
 */
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    public abstract class WearableDataEvent : ActivityEvent, IConvertTo<WearableDataEventDto>
    {
        public abstract void ConvertTo(out WearableDataEventDto dto);

        /// <summary>
        /// The three ids are nullable, so an event that does not know them leaves them null instead
        /// of 0.
        /// </summary>
        public int? DeviceId { get; set; }
        public int? HardwareVersion { get; set; }
        public int? FirmwareVersion { get; set; }

        protected WearableDataEvent(int version) : base(version)
        {
        }

        /// <summary>
        /// Casts this to IConvertTo&lt;ConvertedType&gt; before calling ConversionUtil.Convert. If
        /// the subclass does not implement that interface, the cast throws InvalidCastException at
        /// run time.
        /// </summary>
        protected ConvertedType Convert<ConvertedType>() => ConversionUtil.Convert((IConvertTo<ConvertedType>)this);
    }
}

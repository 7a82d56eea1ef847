/*
 * Serializable form of a PpgV4DataEvent whose ConvertTo builds that entity whether the caller asks
 * for it or for one of its three base event types.
 */
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos.StudyEvents
{
    public class PpgV4DataEventDto : WearableV4DataEventDto, IConvertTo<PpgV4DataEvent>
    {
        /// <summary>
        /// Three raw wavelength readings kept as separate fields instead of a single reading.
        /// </summary>
        public RawWavelength greenWavelength;
        public RawWavelength redWavelength;
        public RawWavelength infraredWavelength;

        /// <summary>
        /// A fixed literal, so it does not follow a rename of the class.
        /// </summary>
        public override string type { get; set; } = "PpgV4DataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<PpgV4DataEvent>();

        public void ConvertTo(out PpgV4DataEvent entity)
        {
            entity = new PpgV4DataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Each base-typed overload routes through Convert, so the object built is still a
        /// PpgV4DataEvent.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<PpgV4DataEvent>();
        public override void ConvertTo(out StudyEvent entity) => entity = this.Convert<PpgV4DataEvent>();
        public override void ConvertTo(out WearableV4DataEvent entity) => entity = this.Convert<PpgV4DataEvent>();
    }
}

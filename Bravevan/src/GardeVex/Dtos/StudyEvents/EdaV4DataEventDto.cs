/*
 * Serializable form of an EdaV4DataEvent whose ConvertTo builds that entity whether the caller
 * asks for it or for one of its three base event types.
 */
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos.StudyEvents
{
    public class EdaV4DataEventDto : WearableV4DataEventDto, IConvertTo<EdaV4DataEvent>
    {
        public EdaMeasurement reading;

        /// <summary>
        /// A fixed literal, so it does not follow a rename of the class.
        /// </summary>
        public override string type { get; set; } = "EdaV4DataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<EdaV4DataEvent>();

        public void ConvertTo(out EdaV4DataEvent entity)
        {
            entity = new EdaV4DataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Each base-typed overload routes through Convert, so the object built is still an
        /// EdaV4DataEvent.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<EdaV4DataEvent>();
        public override void ConvertTo(out StudyEvent entity) => entity = this.Convert<EdaV4DataEvent>();
        public override void ConvertTo(out WearableV4DataEvent entity) => entity = this.Convert<EdaV4DataEvent>();
    }
}

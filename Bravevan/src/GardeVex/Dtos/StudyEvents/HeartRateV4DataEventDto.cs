/*
 * Serializable form of a HeartRateV4DataEvent whose ConvertTo builds that entity whether the
 * caller asks for it or for one of its three base event types.
 */
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos.StudyEvents
{
    public class HeartRateV4DataEventDto : WearableV4DataEventDto, IConvertTo<HeartRateV4DataEvent>
    {
        public HeartRateMeasurement reading;

        /// <summary>
        /// A fixed literal, so it does not follow a rename of the class.
        /// </summary>
        public override string type { get; set; } = "HeartRateV4DataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<HeartRateV4DataEvent>();

        public void ConvertTo(out HeartRateV4DataEvent entity)
        {
            entity = new HeartRateV4DataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Each base-typed overload routes through Convert, so the object built is still a
        /// HeartRateV4DataEvent.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<HeartRateV4DataEvent>();
        public override void ConvertTo(out StudyEvent entity) => entity = this.Convert<HeartRateV4DataEvent>();
        public override void ConvertTo(out WearableV4DataEvent entity) => entity = this.Convert<HeartRateV4DataEvent>();
    }
}

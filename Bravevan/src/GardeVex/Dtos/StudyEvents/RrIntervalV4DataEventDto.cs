/*
 * Serializable form of a RrIntervalV4DataEvent whose ConvertTo builds that entity whether the
 * caller asks for it or for one of its three base event types.
 */
using Bravevan.GardeVex.Entities.StudyEvents;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Dtos.StudyEvents
{
    public class RrIntervalV4DataEventDto : WearableV4DataEventDto, IConvertTo<RrIntervalV4DataEvent>
    {
        public int rriMs;

        /// <summary>
        /// A fixed literal, so it does not follow a rename of the class.
        /// </summary>
        public override string type { get; set; } = "RrIntervalV4DataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<RrIntervalV4DataEvent>();

        public void ConvertTo(out RrIntervalV4DataEvent entity)
        {
            entity = new RrIntervalV4DataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Each base-typed overload routes through Convert, so the object built is still a
        /// RrIntervalV4DataEvent.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<RrIntervalV4DataEvent>();
        public override void ConvertTo(out StudyEvent entity) => entity = this.Convert<RrIntervalV4DataEvent>();
        public override void ConvertTo(out WearableV4DataEvent entity) => entity = this.Convert<RrIntervalV4DataEvent>();
    }
}

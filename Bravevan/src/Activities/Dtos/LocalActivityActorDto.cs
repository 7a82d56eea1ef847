/*
 * Serializable form of a LocalActivityActor, adding a local id and a nullable local instance id to
 * the actor fields. It reuses the inherited population methods.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using TypeConversion;

    public class LocalActivityActorDto : ActivityActorDto, IConvertTo<LocalActivityActor>
    {
        public int localId;
        public int? localActivityInstanceId;

        public override string type { get; set; } = "LocalActivityActorDto";

        public void ConvertTo(out LocalActivityActor entity)
        {
            entity = new LocalActivityActor();

            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Overrides the base conversion so that asking for an ActivityActor yields a
        /// LocalActivityActor.
        /// </summary>
        public override void ConvertTo(out ActivityActor entity)
        {
            entity = this.Convert<LocalActivityActor>();
        }
    }
}

/*
 * Entity for an actor with a local id, built from an existing ActivityActor. The constructor
 * stores the local id, then copies members from the given actor into this one through a shared
 * PropertyPopulator.
 */
namespace Bravevan.Activities.Entities
{
    using System.Reflection;
    using Bravevan.TypeConversion;
    using Bravevan.Activities.Dtos;

    public class LocalActivityActor : ActivityActor, IConvertTo<LocalActivityActorDto>
    {
        /// <summary>
        /// A single static instance serves every construction. It pairs ActivityActor members with
        /// LocalActivityActor members whose names are equal.
        /// </summary>
        private static readonly PropertyPopulator PropertyPopulator = new PropertyPopulator(
            typeof(ActivityActor),
            typeof(LocalActivityActor),
            new PropertyMatcher((MemberInfo a, MemberInfo b) => a.Name == b.Name));

        public readonly int LocalId;

        public int? LocalActivityInstanceId;

        /// <summary>
        /// Leaves LocalId at 0; LocalActivityActorDto.ConvertTo uses this constructor.
        /// </summary>
        internal LocalActivityActor()
        {
        }
        internal LocalActivityActor(int localId, ActivityActor originalActivityActor)
        {
            LocalId = localId;

            PropertyPopulator.PopulateOtherWithMaster(originalActivityActor, this);
        }
        
        public void ConvertTo(out LocalActivityActorDto dto)
        {
            dto = new LocalActivityActorDto();

            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out ActivityActorDto dto)
        {
            dto = this.Convert<LocalActivityActorDto>();
        }
    }
}

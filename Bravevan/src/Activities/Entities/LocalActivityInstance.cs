/*
 * Entity for an activity instance with a local id, built from an existing ActivityInstance. The
 * constructor stores the local id, then copies the original's members into this instance with a
 * static PropertyPopulator that pairs members by equal name.
 */
namespace Bravevan.Activities.Entities
{
    using Bravevan.Activities.Dtos;
    using Bravevan.TypeConversion;
    using System.Reflection;

    public class LocalActivityInstance : ActivityInstance, IConvertTo<LocalActivityInstanceDto>
    {
        private static readonly PropertyPopulator PropertyPopulator = new PropertyPopulator(
            typeof(ActivityInstance),
            typeof(LocalActivityInstance),
        new PropertyMatcher((MemberInfo a, MemberInfo b) => a.Name == b.Name));

        public readonly int LocalId;

        /// <summary>
        /// LocalActivityInstanceDto.ConvertTo uses this constructor; LocalId keeps its default of 0
        /// here.
        /// </summary>
        internal LocalActivityInstance()
        {
        }
        internal LocalActivityInstance(int localId, ActivityInstance originalActivityInstance)
        {
            LocalId = localId;

            PropertyPopulator.PopulateOtherWithMaster(originalActivityInstance, this);
        }

        public void ConvertTo(out LocalActivityInstanceDto dto)
        {
            dto = new LocalActivityInstanceDto();

            dto.PopulateDtoWithEntity(this);
        }
    }
}

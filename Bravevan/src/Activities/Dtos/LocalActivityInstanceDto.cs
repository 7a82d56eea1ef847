/*
 * Serializable form of a LocalActivityInstance, adding a local id. The override makes a request
 * for the base ActivityInstance return the local subtype.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using TypeConversion;

    public class LocalActivityInstanceDto : ActivityInstanceDto, IConvertTo<LocalActivityInstance>
    {
        public int localId;

        public void ConvertTo(out LocalActivityInstance entity)
        {
            entity = new LocalActivityInstance();

            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out ActivityInstance entity)
        {
            entity = this.Convert<LocalActivityInstance>();
        }
    }
}

/*
 * Storage form of a device-only session: it tags itself with its own type name, adds the local id,
 * and converting back through either interface yields a LocalStudySession.
 */
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.LocalStorage
{
    public class LocalStudySessionDto : StudySessionDto
        , IConvertTo<LocalStudySession>
    {
        public override string type { get; set; } = nameof(LocalStudySessionDto);
        public int localId;

        public void ConvertTo(out LocalStudySession entity)
        {
            entity = new LocalStudySession();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out StudySession entity)
        {
            entity = this.Convert<LocalStudySession>();
        }
    }
}

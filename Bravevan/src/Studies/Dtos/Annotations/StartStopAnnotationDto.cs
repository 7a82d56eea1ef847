/*
 * DTO for start/stop annotations whose type tag lets polymorphic reading select it; the typed
 * ConvertTo creates a StartStopAnnotation and fills it.
 */
using Bravevan.Studies.Entities.Annotations;
using Bravevan.TypeConversion;

namespace Bravevan.Studies.Dtos.Annotations
{
    public class StartStopAnnotationDto : AnnotationDto, IConvertTo<StartStopAnnotation>
    {
        public override string type { get; set; } = "StartStopAnnotationDto";
        public string name;

        public void ConvertTo(out StartStopAnnotation entity)
        {
            entity = new StartStopAnnotation();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out Annotation entity)
        {
            // Asks Convert for a StartStopAnnotation, so callers requesting an Annotation still
            // receive the subclass.
            entity = this.Convert<StartStopAnnotation>();
        }
    }
}

/*
 * Carries an annotation event as a study event DTO and converts it back to an entity. Both
 * population methods take a BaseEvent and cast it with as, so an event that is not an
 * AnnotationEvent gets only the base population and its annotation is untouched. The BaseEvent and
 * StudyEvent conversions both request an AnnotationEvent conversion. The virtual ConvertTo(out
 * AnnotationEvent) lets a subclass produce a more specific event.
 */
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.Annotations;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;


namespace Bravevan.Studies.Dtos.StudyEvents
{
	public class AnnotationEventDto : StudyEventDto, IConvertTo<AnnotationEvent>
    {
		public override string type { get; set; } = "AnnotationEventDto";
		public override string name { get; set; } = "AnnotationEvent";

		public Annotations.AnnotationDto annotation;

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			var annotationEventEntity = entity as AnnotationEvent;
			if (annotationEventEntity != null)
			{
				this.annotation = annotationEventEntity.Annotation?.Convert<Annotations.AnnotationDto>();
			}
		}


		protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
			var annotationEventEntity = entity as AnnotationEvent;
			if (annotationEventEntity != null)
			{
				annotationEventEntity.Annotation = this.annotation?.Convert<Annotation>();
			}
        }


		public virtual void ConvertTo(out AnnotationEvent entity)
        {
            entity = new AnnotationEvent();
            this.PopulateEntityWithDto(entity);
        }
		public override void ConvertTo(out BaseEvent entity)
		{
			entity = this.Convert<AnnotationEvent>();
		}

		public override void ConvertTo(out StudyEvent entity)
		{
			entity = this.Convert<AnnotationEvent>();
		}
	}
}

/*
 * Abstract base for activity annotations, holding an optional id, owning activity, type tag and
 * display position; each subclass supplies its own conversion to AnnotationDto.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos.Annotations;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.Studies.Entities.Annotations
{
	public abstract class Annotation : BaseEntity, IConvertTo<AnnotationDto>
	{
		public int? Id {get;set;}
		public int? ActivityId { get; set; }
		public string Type { get; set; }
		public int DisplayOrder { set; get; }

		public abstract void ConvertTo(out AnnotationDto dto);
	}
}

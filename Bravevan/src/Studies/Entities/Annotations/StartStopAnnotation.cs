/*
 * A named annotation; the AnnotationDto override goes through Convert, so a caller holding the
 * Annotation base type still receives a StartStopAnnotationDto.
 */
using Bravevan.Studies.Dtos.Annotations;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.Studies.Entities.Annotations
{
	public class StartStopAnnotation : Annotation, IConvertTo<StartStopAnnotationDto>
	{
		public string Name { get; set; }

		public void ConvertTo(out StartStopAnnotationDto dto)
		{
			dto = new StartStopAnnotationDto();
			dto.PopulateDtoWithEntity(this);
		}

		public override void ConvertTo(out AnnotationDto dto)
		{
			dto = this.Convert<StartStopAnnotationDto>();
		}
	}
}

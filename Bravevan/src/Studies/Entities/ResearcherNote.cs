/*
 * A free-text note with its creation time; converting creates a ResearcherNoteDto and has it copy
 * its values from this entity.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.Studies.Entities
{
	public class ResearcherNote : BaseEntity, IConvertTo<ResearcherNoteDto>
	{
		public string Message { get; set; }
		public DateTime CreationTime { get; set; }
		
		public void ConvertTo(out ResearcherNoteDto dto)
		{
			dto = new ResearcherNoteDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

/*
 * Carries a researcher note's message and creation time; ConvertTo creates a new ResearcherNote
 * and fills it through the inherited PopulateEntityWithDto.
 */
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Util.DynamicResources;
using System;

namespace Bravevan.Studies.Dtos
{
	public class ResearcherNoteDto : EntityDto<ResearcherNote>
	{
		public string message;
		public DateTime creationTime;

		public override void ConvertTo(out ResearcherNote entity)
		{
			entity = new ResearcherNote();
			PopulateEntityWithDto(entity);
		}
	}
}

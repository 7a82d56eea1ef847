/*
 * A study participant with devices, alias, site, group, researcher notes and linked user id, plus
 * skin tone and hand placement.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System;
using System.Collections.Generic;

namespace Bravevan.Studies.Entities
{
	public class StudyParticipant : BaseEntity, IConvertTo<StudyParticipantDto>
	{
		public string Id { get; set; }
		/// <summary>
		/// Starts as an empty list, while ResearcherNotes stays null until it is assigned.
		/// </summary>
		public List<StudyParticipantDevice> Devices {set;get;} = new List<StudyParticipantDevice>();
		public string Alias { get; set; }
		public StudySite Site { get; set; }
		public StudyParticipantGroup Group { get; set; }
		public DateTime? CreationTime { set; get; }
		public List<ResearcherNote> ResearcherNotes { get; set; }
		public string UserId { get; set; }
		public string SkinTone { set; get; }
		public string HandPlacement { set; get; }

		public override string ToString()
		{
			// Formats as alias then id, for example "A1 (42)".
			return Alias + " (" + Id + ")";
		}

		public void ConvertTo(out StudyParticipantDto dto)
		{
			dto = new StudyParticipantDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

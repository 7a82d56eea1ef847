/*
 * Maps a study participant between its entity and DTO forms, with a nested site, group, devices
 * and researcher notes. Each nested member is converted through its own DTO type after the base
 * population. Devices is the one collection with a fallback: a null devices array gives the entity
 * an empty device list, while a null researcherNotes array leaves ResearcherNotes null.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;


namespace Bravevan.Studies.Dtos
{
    public class StudyParticipantDto : EntityDto<StudyParticipant>
    {
        public string id;
        public string alias;
        public StudySiteDto site;
        public StudyParticipantGroupDto group;
        public StudyParticipantDeviceDto[] devices;
		public DateTime? creationTime;
		public ResearcherNoteDto[] researcherNotes;
		public string userId;
		public string skinTone;
		public string handPlacement;

		public override void PopulateDtoWithEntity(StudyParticipant entity)
        {
            base.PopulateDtoWithEntity(entity);

            this.site = entity.Site?.Convert<StudySiteDto>();
            this.group = entity.Group.Convert<StudyParticipantGroupDto>();
            this.devices = entity.Devices?.Select(device => device.Convert<StudyParticipantDeviceDto>()).ToArray();
			this.researcherNotes = entity.ResearcherNotes?.Convert<ResearcherNoteDto>().ToArray();
		}

        protected override void PopulateEntityWithDto(StudyParticipant entity)
        {
            base.PopulateEntityWithDto(entity);

            entity.Site = this.site?.Convert<StudySite>();
            entity.Group = this.group.Convert<StudyParticipantGroup>();
            // For example, an incoming DTO whose devices is null yields entity.Devices as an empty
            // list with count 0. Code reading the entity can then iterate it without checking for
            // null.
            entity.Devices = this.devices?.Select(device => device.Convert<StudyParticipantDevice>())?.ToList() ?? new List<StudyParticipantDevice>();
			entity.ResearcherNotes = this.researcherNotes?.Convert<ResearcherNote>().ToList();
		}

        public override void ConvertTo(out StudyParticipant entity)
        {
            entity = new StudyParticipant();
            this.PopulateEntityWithDto(entity);
        }
    }
}

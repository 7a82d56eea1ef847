/*
 * Maps a study, with its sites and participant groups, between its entity and DTO forms. After the
 * base population, each nested array is converted element by element through StudySiteDto or
 * StudyParticipantGroupDto. Null collections stay null in both directions, and the entity receives
 * arrays, not lists.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util;
using Bravevan.Util.DatesAndTime;
using Newtonsoft.Json;
using NLog;
using System;
using System.Linq;
using System.Text;


namespace Bravevan.Studies.Dtos
{
    public class StudyDto : EntityDto<Study>
    {
		public int id; 
		public string name;
		
		public StudySiteDto[] sites;
		public StudyParticipantGroupDto[] groups;

        public override void PopulateDtoWithEntity(Study entity)
        {
            base.PopulateDtoWithEntity(entity);

            this.sites = entity.Sites?.Convert<StudySiteDto>().ToArray();
            this.groups = entity.Groups?.Convert<StudyParticipantGroupDto>().ToArray();
        }

        protected override void PopulateEntityWithDto(Study entity)
        {
            base.PopulateEntityWithDto(entity);

            entity.Sites = this.sites?.Convert<StudySite>().ToArray();
            entity.Groups = this.groups?.Convert<StudyParticipantGroup>().ToArray();
        }

        public override void ConvertTo(out Study entity)
        {
            entity = new Study();
            this.PopulateEntityWithDto(entity);
        }
    }
}

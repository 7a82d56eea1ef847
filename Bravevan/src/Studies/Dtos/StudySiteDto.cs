/*
 * Maps a study site and its site devices between its entity and DTO forms. After the base
 * population, siteDevices is converted element by element through StudySiteDeviceDto. A null
 * collection stays null both ways, and the entity side receives a list rather than an array.
 * ConvertTo populates a newly created StudySite.
 */
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.TypeConversion;
using Bravevan.Util.DatesAndTime;
using System;
using System.Linq;
using System.Text;


namespace Bravevan.Studies.Dtos
{
    public class StudySiteDto : EntityDto<StudySite>
    {
        public string id;
        public string name;
        public Nullable<int> studyId;
        public StudySiteDeviceDto[] siteDevices;

        public override void PopulateDtoWithEntity(StudySite entity)
        {
            base.PopulateDtoWithEntity(entity);

            this.siteDevices = entity.SiteDevices?.Convert<StudySiteDeviceDto>().ToArray();
        }

        protected override void PopulateEntityWithDto(StudySite entity)
        {
            base.PopulateEntityWithDto(entity);

            entity.SiteDevices = this.siteDevices?.Convert<StudySiteDevice>()?.ToList();
        }

        public override void ConvertTo(out StudySite entity)
        {
            entity = new StudySite();
            PopulateEntityWithDto(entity);
        }
    }
}

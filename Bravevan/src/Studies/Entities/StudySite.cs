/*
 * A study site with an optional study id and the devices kept there; SiteDevices has no
 * initializer and stays null until assigned.
 */
using Bravevan.Serialization.Entities;
using Bravevan.Studies.Dtos;
using Bravevan.TypeConversion;
using System.Collections.Generic;

namespace Bravevan.Studies.Entities
{
	public class StudySite : BaseEntity, IConvertTo<StudySiteDto>
	{
		public string Id { get; set; }
		public string Name { get; set; }
		public int? StudyId { get; set; }
    	    
		public List<StudySiteDevice> SiteDevices { get; set; }
		
        public void ConvertTo(out StudySiteDto dto)
		{
			dto = new StudySiteDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

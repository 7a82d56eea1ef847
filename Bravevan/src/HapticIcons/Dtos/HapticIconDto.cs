/*
 * Abstract base DTO holding the id, code, name and description shared by all haptic icon DTOs. The
 * protected constructor allows only subclasses to create it.
 */
using Bravevan.Attributes;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using SelbeVan.HapticIcons.Entities;

namespace Bravevan.HapticIcons.Dtos
{
	public abstract class HapticIconDto : ParentEntityDto<HapticIcon>
	{
		public int? id;

		public string code;

		public string name;

		public string description;

		protected HapticIconDto() { }
	}
}

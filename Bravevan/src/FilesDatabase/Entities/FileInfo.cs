/*
 * Stored file record with ID, owner, name and container. ConvertTo builds a fresh FileInfoDto and
 * has it populate itself from this entity.
 */
using Bravevan.FilesDatabase.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.FilesDatabase.Entities
{
    public class FileInfo : BaseEntity, IConvertTo<FileInfoDto>
	{
		public int? Id;
		public string OwnerId;
		public string Name;
		public string Container;

		public void ConvertTo(out FileInfoDto dto)
		{
			dto = new FileInfoDto();
			dto.PopulateDtoWithEntity(this);
		}
	}
}

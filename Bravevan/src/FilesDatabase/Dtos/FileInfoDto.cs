/*
 * Wire form of FileInfo with lower-case fields. ConvertTo creates a new FileInfo and fills it
 * through PopulateEntityWithDto.
 */
using Bravevan.FilesDatabase.Entities;
using Bravevan.Serialization.Dtos;

namespace Bravevan.FilesDatabase.Dtos
{
	public class FileInfoDto : EntityDto<FileInfo>
	{
		public int? id;
		public string ownerId;
		public string name;
		public string container;

		public override void ConvertTo(out FileInfo entity)
		{
			entity = new FileInfo();
			PopulateEntityWithDto(entity);
		}
	}
}

/*
 * Parameters locating one file info by ID. The constructor always sets Id, and
 * IncludeArchivedFiles defaults to false.
 */
using Bravevan.RestApiClients.Routes.Parameters.Attributes;
using Bravevan.Network.Http.Services;

namespace Bravevan.FilesDatabase.Services.Parameters
{
	public class LocateFileInfoParams : BaseParams
	{
		[Locator]
		public int? Id;

		[Loader, Alias("archived")]
		public bool IncludeArchivedFiles;

		public LocateFileInfoParams(int id, bool includeArchivedFiles = false)
		{
			Id = id;
			IncludeArchivedFiles = includeArchivedFiles;
		}
	}
}
